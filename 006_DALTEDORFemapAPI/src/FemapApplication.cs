/*
 * Wraps a Femap session behind the IFemProgram interface by passing nearly every call straight on
 * to one of a set of helper objects: a manager, a selector, a model-info reader, tools, an entity
 * reader, an entity writer, a plotter, a view manager and an analysis runner. Connect must run
 * first. It builds the manager, reads the program version, then creates the other helpers around
 * the manager's FemapApp and routes each helper's error and default messages into this class's
 * Error and DefaultM events. Many wrappers hand one helper another as an argument, such as the
 * plotter receiving ViewManager and EntityWriter. Several result readers also receive the Version
 * captured at connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using femap;

using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;


namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Abstracting Femap Object Model API
    /// </summary>
    public class FemapApplication : IFemProgram
    {
        #region property
        
        /// <summary>
        /// Filled in by Connect from FemapManager.GetVersion right after the connection succeeds.
        /// It is then given to the plotter's constructor and to every reader call below that takes
        /// a version argument. It keeps its default of 0 until Connect or a caller assigns it.
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// Connect sets this first from its embed argument and hands the same value to the
        /// selector, writer, plotter and view manager as it builds them. In this class only
        /// SelectCoords reads it afterwards.
        /// </summary>
        public bool Embed { get; set; }
        #endregion property
        
        #region Public Class Function
        
        /// <summary>
        /// Like the other reader wrappers, the out array comes straight from the entity reader and
        /// the bool is the reader's own result, returned unchanged.
        /// </summary>
        public bool GetVectorCrossProduct(double[] accelerationRotation, double[] vectorB, out double[] totalRotation)
        {
            return EntityReader.GetVectorCrossProduct(accelerationRotation, vectorB, out totalRotation);
        }
        
        /// <summary>
        /// The element IDs and the centre point go to the reader unchanged; summedForces is
        /// whatever array the reader produces.
        /// </summary>
        public bool GetAllSummedForces(int[] elementsIds, double[] centerForce, out double[] summedForces)
        {
            return EntityReader.GetAllSummedForces(elementsIds, centerForce, out summedForces);
        }
        
        /// <summary>
        /// Comes from the view manager rather than the entity reader, so it reflects display state,
        /// not model data.
        /// </summary>
        public double GetMagnificationFactor()
        {
            return ViewManager.GetMagnificationFactor();
        }
        
        /// <summary>
        /// The three components are passed by ref, so the reader sees the caller's incoming values
        /// and can overwrite them with the sums for the load set.
        /// </summary>
        public bool GetSumOfForces(int loadSetId, ref double forceX, ref double forceY, ref double forceZ)
        {
            return EntityReader.GetSumOfForces(loadSetId, ref forceX, ref forceY, ref forceZ);
        }
        
        /// <summary>
        /// Same pattern as GetSumOfForces with three moment components added; coordSysId goes last,
        /// matching the reader's parameter order.
        /// </summary>
        public bool GetSumOfForcesAndMoments(int loadSetId, ref double forceX, ref double forceY,
            ref double forceZ, ref double momentX, ref double momentY, ref double momentZ, int coordSysId)
        {
            return EntityReader.GetSumOfForcesAndMoments(loadSetId, ref forceX, ref forceY,
            ref forceZ, ref momentX, ref momentY, ref momentZ, coordSysId);
        }
        
        /// <summary>
        /// location is ref, so the caller's variable receives the reader's answer for the given
        /// output set and vector pair.
        /// </summary>
        public bool GetOutputVectorEntityType(int outputSetId, int outputVectorId, ref int location)
        {
            return EntityReader.GetOutputVectorEntityType(outputSetId, outputVectorId, ref location);
        }
        
        public double GetOutputSetValue(int outputSetId)
        {
            return EntityReader.GetOutputSetValue(outputSetId);
        }
        
        /// <summary>
        /// Forwards to the writer's SetPropertiesMaterial with every property ID and the single
        /// material ID in one call.
        /// </summary>
        public bool SetPropertiesMaterials(int[] propertiesIDs, int materialId)
        {
            return EntityWriter.SetPropertiesMaterial(propertiesIDs, materialId);
        }
        
        /// <summary>
        /// The four string lists and two ID lists are all passed by ref, so the reader may fill
        /// them or swap in new list objects for the caller.
        /// </summary>
        public bool GetFemLoadInfo(int femLoadId, ref List<string> definitionNames, ref List<string> definitionItems,
            ref List<string> definitionDoFs, ref List<string> definitionAppliedOn,
            ref List<int> nodes, ref List<int> elements)
        {
            return EntityReader.GetFemLoadInfo(femLoadId, ref definitionNames, ref definitionItems,
            ref definitionDoFs, ref definitionAppliedOn, ref nodes, ref elements);
        }

        /// <summary>
        /// returns Constraint Info
        /// </summary>
        public bool GetConstraintInfo(int constraintSetId, ref List<string> definitionNames,
            ref List<string> definitionItems, ref List<string> definitionDoFs, ref List<int> nodes)
        {
            // Same ref-list pattern as GetFemLoadInfo, without the applied-on and element lists.
            return EntityReader.GetConstraintInfo(constraintSetId, ref definitionNames,
            ref definitionItems, ref definitionDoFs, ref nodes);
        }
        
        /// <summary>
        /// ids and titles are ref arrays that the reader replaces; the same pairing recurs in the
        /// other list-reading wrappers below, such as layers, loads and materials.
        /// </summary>
        public bool GetGroups(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetGroups(ref ids, ref titles);
        }
        
        public bool GetLayers(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetLayers(ref ids, ref titles);
        }
        
        /// <summary>
        /// Returns the reader's array directly; no copy or filtering happens here.
        /// </summary>
        public int[] GetMassNodes(int[] elementIDs)
        {
            return EntityReader.GetMassNodes(elementIDs);
        }
        
        /// <summary>
        /// Plane element forces are read without the Version argument, unlike the bar, beam and rod
        /// force readers that follow.
        /// </summary>
        public bool GetPlaneElemenentForces(int outputSet, ref int[] ids, ref double[,][] values)
        {
            return EntityReader.GetPlaneElemenentForces(outputSet, ref ids, ref values);
        }

        /// <summary>
        /// The reader takes values before ids, the reverse of this method's order, and additionally
        /// receives the connection Version.
        /// </summary>
        public bool GetBarElemForces(int outputSetId, ref int[] ids, ref double[,][] values)
        {
            return EntityReader.GetBarElemForces(outputSetId, ref values, ref ids, Version);
            
        }
        
        /// <summary>
        /// Same argument reordering and Version pass-through as GetBarElemForces.
        /// </summary>
        public bool GetBeamElemForces(int outputSetId, ref int[] ids, ref double[,][] values)
        {
            return EntityReader.GetBeamElemForces(outputSetId, ref values, ref ids, Version);
        }
        
        public bool GetRodElemForces(int outputSetId, ref int[] ids, ref double[][] values)
        {
            // Rod forces use a jagged double[][] rather than the double[,][] used for bars and
            // beams; the Version is passed on as well.
            return EntityReader.GetRodElemForces(outputSetId, ref values, ref ids, Version);
        }
        /// <summary>
        /// Total element count of Constants.BarStressOutput, so it changes only when that table
        /// does.
        /// </summary>
        public Int32 BarOutputStressCount
        {
            get
            {
                return Constants.BarStressOutput.Length;
            }
        } // BarOutputStressCount

        /// <summary>
        /// Total element count of Constants.BeamStressOutput.
        /// </summary>
        public Int32 BeamOutputStressCount
        {
            get
            {
                return Constants.BeamStressOutput.Length;
            }
        } // BeamOutputStressCount

        /// <summary>
        /// Both arrays are out parameters, so the reader always assigns them regardless of what the
        /// caller passes.
        /// </summary>
        public bool GetAnalysisSets(out int[] ids, out string[] titles)
        {
            return EntityReader.GetAnalysisSets(out ids, out titles);
        }
        
        /// <summary>
        /// Bar stress is read without Version, whereas the beam, rod/tube and solid stress readers
        /// below receive it.
        /// </summary>
        public bool GetBarStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values)
        {
            return EntityReader.GetBarStress(category, outputSet, ref ids, ref values);
        }
        
        /// <summary>
        /// Adds the connection Version to the reader call, unlike GetBarStress.
        /// </summary>
        public bool GetBeamStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values)
        {
            return EntityReader.GetBeamStress(category, outputSet, ref ids, ref values, Version);
        }
        
        /// <summary>
        /// Reads beam, bar and rod/tube stresses for one output set in a single reader call.
        /// </summary>
        public bool GetLineStresses(int outputSet, ref int[] beamIDs, ref double[][] beamValues,
            ref int[] barIDs, ref double[][] barValues,
            ref int[] rodTubeIDs, ref double[][] rodTubeValues)
        {
            return EntityReader.GetLineStresses(outputSet, ref beamIDs, ref beamValues,
            ref barIDs, ref barValues,
            rodTubeIDs, rodTubeValues);
        }
        
        /// <summary>
        /// Returns per-beam values for end A and end B in two separate arrays, with Version passed
        /// through.
        /// </summary>
        public bool GetBeamAxialForces(int outputSet, ref int[] beamIDs, ref double[] endAValues,
            ref double[] endBValues)
        {
            return EntityReader.GetBeamAxialForces(outputSet, ref beamIDs, ref endAValues, ref endBValues, Version);
        }
        
        public bool GetConnectorProperties(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetConnectorProperties(ref ids, ref titles);
        }
        
        public bool GetConnectorRegions(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetConnectorRegions(ref ids, ref titles);
        }
        
        /// <summary>
        /// ids is an out parameter here while titles stays ref, matching the reader's signature.
        /// </summary>
        public bool GetConnectors(out int[] ids, ref string[] titles)
        {
            return EntityReader.GetConnectors(out ids, ref titles);
        }
        
        public bool GetConstraints(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetConstraints(ref ids, ref titles);
        }
        
        public bool GetCoordinateSystems(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetCoordinateSystems(ref ids, ref titles);
        }
        
        /// <summary>
        /// The element type is the filter; count and every parallel array are passed by ref so the
        /// reader can return them together for the elements it finds.
        /// </summary>
        public bool GetElementList(FemElementType type, ref int count, ref int[] ids, ref int[] propertyIDs,
            ref FemElementType[] elemType, ref int[] topology, ref double[] orient, ref int[] orientId,
            ref int[] nodes, ref int[] elRelease, ref double[] elOffset, ref int[] layers)
        {
            return EntityReader.GetElementList(type, ref count, ref ids, ref propertyIDs, ref elemType, ref topology,
            ref orient, ref orientId, ref nodes, ref elRelease, ref elOffset, ref layers);
        }
        
        /// <summary>
        /// Reads the IDs of one entity kind held in a single group into entitiesIDs.
        /// </summary>
        public bool GetEntitiesFromGroup(int groupId, EntityType entityType, ref int[] entitiesIDs)
        {
            return EntityReader.GetEntitiesFromGroup(groupId, entityType, ref entitiesIDs);
        }
        
        /// <summary>
        /// Results come back as a jagged array, one inner array per entry of the reader's output.
        /// </summary>
        public bool GetMultipleGroups(int[] groupIDs, ImportGroupType entityType, ref int[][] entitiesIDs)
        {
            return EntityReader.GetMultipleGroups(groupIDs, entityType, ref entitiesIDs);
        }
        
        /// <summary>
        /// The type is a raw byte passed through unchanged rather than one of the enums used
        /// elsewhere.
        /// </summary>
        public int[] GetEntityIDs(byte type)
        {
            return EntityReader.GetEntityIDs(type);
        }
        
        public bool GetEntityTitle(TitledEntityType type, int id, ref string title)
        {
            return EntityReader.GetEntityTitle(type, id, ref title);
        }
        
        /// <summary>
        /// Transforms a vector given in the element's local frame to global coordinates through the
        /// reader.
        /// </summary>
        public double[] GetGlobalBeamVector(int elemId, double[] localVector)
        {
            return EntityReader.GetGlobalBeamVector(elemId, localVector);
        }
        
        public bool GetLoads(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetLoads(ref ids, ref titles);
        }
        
        public double[] GetMaterialProperties(int materialId)
        {
            return EntityReader.GetMaterialProperties(materialId);
        }
        
        public bool GetMaterials(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetMaterials(ref ids, ref titles);
        }
        
        /// <summary>
        /// Passes Version through, so which results are read can depend on the connected program's
        /// version.
        /// </summary>
        public bool GetNodalResultVector(int outputSet, ResultCategory category, int resultIndex, ref double[] values, ref int[] ids)
        {
            return EntityReader.GetNodalResultVector(outputSet, category, resultIndex, ref values, ref ids, Version);
        }
        
        /// <summary>
        /// Virtual, so a derived class can supply nodes from another source while keeping the same
        /// ids/xyz contract.
        /// </summary>
        public virtual bool GetNodes(ref int[] ids, ref double[] xyz)
        {
            return EntityReader.GetNodes(ref ids, ref xyz);
        }
        
        /// <summary>
        /// setValues is only meaningful when readSetValues is true; the flag and array are both
        /// handed to the reader.
        /// </summary>
        public bool GetOutputSets(ref int[] ids, ref string[] titles, bool readSetValues, ref double[] setValues)
        {
            return EntityReader.GetOutputSets(ref ids, ref titles, readSetValues, ref setValues);
        }
        
        /// <summary>
        /// Gives the reader the ModelInfo helper alongside the output set and vector IDs.
        /// </summary>
        public bool GetOutputVector(int outputSetId, int outputVectorId, ref int location,
            ref int[] entities, ref double[] values, ref string title)
        {
            return EntityReader.GetOutputVector(outputSetId, outputVectorId, ModelInfo, ref location, ref entities, ref values, ref title);
        }
        
        /// <summary>
        /// Calls the reader's GetPlateStressForAnySolver, handing it the topologies, the Plotter
        /// helper and Version.
        /// </summary>
        public bool GetPlateStress(ResultCategory category, int outputSet, ref int[] ids, ref double[,][] values, int[] topologies)
        {
            return EntityReader.GetPlateStressForAnySolver(category, outputSet, ref ids, ref values, topologies, Plotter, Version);
        }
        
        public bool GetProperties(ref int[] ids, ref string[] titles)
        {
            return EntityReader.GetProperties(ref ids, ref titles);
        }
        
        /// <summary>
        /// The reader returns the colour as femap.zColor; casting it to int gives interface callers
        /// the enum's underlying number instead of a femap type.
        /// </summary>
        public bool GetPropertyFields(int propId, out double[] pVal, out int[] flag, out int matlId, out int type, out double[] outline, out int propColor)
        {
            femap.zColor col;
            bool result = EntityReader.GetPropertyFields(propId, out pVal, out flag, out matlId, out type, out outline,
            out col);
            propColor = (int)col;
            return result;
        }
        
        /// <summary>
        /// Returns the reader's int result directly rather than a success flag.
        /// </summary>
        public int GetResultsFromOutput(int outputSet, int outputId, ref double[] values, ref int[] ids)
        {
            return EntityReader.GetResultsFromOutput(outputSet, outputId, ref values, ref ids);
        }
        
        /// <summary>
        /// Passes Version through to the rod/tube stress reader.
        /// </summary>
        public bool GetRodTubeStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values)
        {
            return EntityReader.GetRodTubeStress(category, outputSet, ref ids, ref values, Version);
        }
        
        /// <summary>
        /// Passes Version through to the solid stress reader.
        /// </summary>
        public bool GetSolidStress(ResultCategory category, int outputSet, ref int[] ids,ref double[,][] values)
        {
            return EntityReader.GetSolidStress(category, outputSet, ref ids, ref values, Version);
        }
        /// <summary>
        /// Second-dimension length of Constants.PlateStrainOutputAll, meaning the number of columns
        /// in that two-dimensional table.
        /// </summary>
        public Int32 PlateOutputStressCount
        {
            get
            {
                return (Constants.PlateStrainOutputAll.GetLength(1));
            }
        } // PlateOutputStressCount

        /// <summary>
        /// Total element count of Constants.RodTubeStressOutput.
        /// </summary>
        public Int32 RodTubeOutputStressCount
        {
            get
            {
                return Constants.RodTubeStressOutput.Length;
            }
        } // RodTubeOutputStressCount

        /// <summary>
        /// Second-dimension length of Constants.SolidStressOutput, the column count of that
        /// two-dimensional table.
        /// </summary>
        public Int32 SolidOutputStressCount
        {
            get
            {
                return Constants.SolidStressOutput.GetLength(1);
            }


        } // SolidOutputStressCount

        /// <summary>
        /// values is out, so it is always assigned by the reader; Version is passed through.
        /// </summary>
        public bool GetStrainEnergy(int outputSetId, ref int[] ids,out double[][] values)
        {
            return EntityReader.GetStrainEnergy(outputSetId, ref ids, out values, Version);
        }
        
        /// <summary>
        /// Every argument goes unchanged to the writer.
        /// </summary>
        public bool PutLoadMesh(int loadSetId, int[] entitiesIds, int type, int[] dof, double[] values, int[] functions)
        {
            return EntityWriter.PutLoadMesh(loadSetId, entitiesIds, type, dof, values, functions);
        }
        
        /// <summary>
        /// outputSetId is ref, so the writer can return the ID of the output set it used or
        /// created.
        /// </summary>
        public bool SetOutputVector(ref int outputSetId, string outputSetTitle, int vectorId, string vectorName,
            int[] elementIDs, double[] values)
        {
            return EntityWriter.SetOutputVector(ref outputSetId, outputSetTitle, vectorId, vectorName, elementIDs, values);
        }

        public bool PutMassElement(int propId, int nodeId, ref int elementId)
        {
            return EntityWriter.PutMassElement(propId, nodeId, ref elementId);
        }

        /// <summary>
        /// masterDof and slaveDof default to null and are forwarded as-is; the writer decides what
        /// null means.
        /// </summary>
        public bool PutRigidElement(int masterNodeId, int[] nodes, ref int elemId,bool[] masterDof = null, bool[] slaveDof = null)
        {
            return EntityWriter.PutRigidElement(masterNodeId, nodes, ref elemId, masterDof, slaveDof);
        }
        
        /// <summary>
        /// massPropId is ref, so the writer can report the ID it assigned to the new property.
        /// </summary>
        public bool PutMassProp(string title, double massX, double massY, double massZ, ref int massPropId)
        {
            return EntityWriter.PutMassProp(title, massX, massY, massZ, ref massPropId);
        }
        
        /// <summary>
        /// nodeId is ref, so the writer can report the ID it assigned to the new node.
        /// </summary>
        public bool PutNode(double[] xyz, ref int nodeId)
        {
            return EntityWriter.PutNode(xyz, ref nodeId);
        }
        
        public bool CreateProperty(FemPropertyType propType, string title, int materialId, ref int propId)
        {
            return EntityWriter.CreateProperty(propType, title, materialId, ref propId);
        }

        /// <summary>
        /// The writer needs the view manager to create a view, so ViewManager is passed alongside
        /// the ID and title.
        /// </summary>
        public bool CreateFemapView(ref int id, string title)
        {
            return EntityWriter.CreateFemapView(ref id, title, ViewManager);
        }
        
        /// <summary>
        /// isRemoved is ref so the writer can report an outcome for the ids it was given.
        /// </summary>
        public bool DeleteEntities(EntityType type, int[] ids, ref bool[] isRemoved)
        {
            return EntityWriter.DeleteEntities(type, ids, ref isRemoved);
        }
        
        public bool DeleteEntity(EntityType type, int id)
        {
            return EntityWriter.DeleteEntity(type, id);
        }
        
        public bool PutBodyLoad(double ax, double ay, double az, ref int id)
        {
            return EntityWriter.PutBodyLoad(ax, ay, az, ref id);
        }
        
        /// <summary>
        /// empty defaults to false and is forwarded to the writer together with the node and DOF
        /// arrays.
        /// </summary>
        public bool PutConstraint(int id, string title, int[] nodeIDs, int[] nodesDof, bool empty = false)
        {
            return EntityWriter.PutConstraint(id, title, nodeIDs, nodesDof, empty);
        }
        
        /// <summary>
        /// Gives the writer ModelInfo in addition to the elements and forces.
        /// </summary>
        public bool PutDistributeLoadSet(int[] elementIDs, double[] forces, string title, ref int id)
        {
            return EntityWriter.PutDistributeLoadSet(elementIDs, forces, ModelInfo, title, ref id);
        }

        public bool PutEntityTitle(TitledEntityType type, int id, string title)
        {
            return EntityWriter.PutEntityTitle(type, id, title);
        }
        
        /// <summary>
        /// An empty default title is passed on to the writer as an empty string.
        /// </summary>
        public bool PutGroup(ref int groupId, string groupTitle = "")
        {
            return EntityWriter.PutGroup(ref groupId, groupTitle);
        }
        
        /// <summary>
        /// This overload fills the group with the given entities of one type; the one above only
        /// takes an ID and a title.
        /// </summary>
        public bool PutGroup(EntityType type, int[] entityIDs, ref int groupId, string groupTitle = "")
        {
            return EntityWriter.PutGroup(type, entityIDs, ref groupId, groupTitle);
        }
        
        /// <summary>
        /// Calls the writer's PutMultipleGroup, pairing each inner ID array with a title.
        /// </summary>
        public bool PutMultipleGroups(EntityType type, int[][] entityIDs, string[] groupTitles)
        {
            return EntityWriter.PutMultipleGroup(type, entityIDs, groupTitles);
        }
        
        public bool PutLoadSet(string title, ref int id)
        {
            return EntityWriter.PutLoadSet(title, ref id);
        }
        
        /// <summary>
        /// Gives the writer the view manager alongside the titles, IDs and factors.
        /// </summary>
        public bool PutLoadSetCombination(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId)
        {
            return EntityWriter.PutLoadSetCombination(loadSetTitle, itemIDs, factors, loadSetId, ViewManager);
        }
        
        /// <summary>
        /// Same argument layout as PutLoadSetCombination, calling the writer's
        /// reference-combination routine.
        /// </summary>
        public bool PutLoadSetReferenceCombination(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId)
        {
            return EntityWriter.PutLoadSetReferenceCombination(loadSetTitle, itemIDs, factors, loadSetId, ViewManager);
        }

        /// <summary>
        /// Combines one load into a parent load set with a scale factor, all handled by the writer.
        /// </summary>
        public bool Combine2FemLoads(int loadToCombineId, double factor, int parentLoadSetId) 
        {
            return EntityWriter.Combine2FemLoads(loadToCombineId,factor,parentLoadSetId);
        }
        public bool CreateLoadMeshFace(int loadSetId, int elementId, int faceId, double pressure)
        {
            return EntityWriter.CreateLoadMeshFace(loadSetId, elementId, faceId, pressure);
        }

        /// <summary>
        /// Taken from the tools helper rather than the entity reader.
        /// </summary>
        public double GetMassOfMassElements()
        {
            return FemTools.GetMassOfMassElements();
        }

        /// <summary>
        /// Routes through ActivateModel(long), so before Connect it returns false rather than
        /// touching a null manager.
        /// </summary>
        public bool ActivateModelById(long id)
        {
            return ActivateModel( id);
        }
        /// <summary>
        /// Gives the writer the view manager in addition to the combination data.
        /// </summary>
        public bool CombineFemLoads(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId)
        {
            return EntityWriter.CombineFemLoads(loadSetTitle, itemIDs, factors, loadSetId, ViewManager);
        }
        /// <summary>
        /// Writes one material from an ID, a title and a flat property array.
        /// </summary>
        public bool PutMaterial(int id, string title, double[] props)
        {
            return EntityWriter.PutMaterial(id, title, props);
        }
        /// <summary>
        /// forceType tells the writer how to interpret the flat forces array.
        /// </summary>
        public bool PutNodalLoadSet(int[] nodeIDs, double[] forces, EForceType forceType, string title, ref int id)
        {
            return EntityWriter.PutNodalLoadSet(nodeIDs, forces, forceType, title, ref id);
        }
        /// <summary>
        /// This overload takes nested force lists and a coordinate-system list in place of a single
        /// force type.
        /// </summary>
        public bool PutNodalLoadSet(int[] nodeIDs, List<List<double[]>> forces, List<int> cSystems, string title, ref int id)
        {
            return EntityWriter.PutNodalLoadSet(nodeIDs, forces, cSystems, title, ref id);
        }
        /// <summary>
        /// Calls the writer's PutNodalLoadSet overload that takes separate load-set and
        /// load-definition titles.
        /// </summary>
        public bool PutNodalLoadDefinition(int[] nodeIDs, double[] forces, EForceType forceType, string loadSetTitle,
            string loadDefinitionTitle, ref int id)
        {
            return EntityWriter.PutNodalLoadSet(nodeIDs, forces, forceType, loadSetTitle, loadDefinitionTitle, ref id);
        }
        
        /// <summary>
        /// recreateOutput defaults to true and is forwarded unchanged.
        /// </summary>
        public bool PutOutputSet(string title, ref int id, bool recreateOutput = true)
        {
            return EntityWriter.PutOutputSet(title, ref id, recreateOutput);
        }
        
        /// <summary>
        /// Gives the writer ModelInfo together with elements, pressures, faces and direction.
        /// </summary>
        public bool PutPressureLoadSet(int[] elementIDs, double[] pressures, int[] faces, double[] direction, string title, ref int id)
        {
            return EntityWriter.PutPressureLoadSet(elementIDs, pressures, faces, direction, ModelInfo, title, ref id);
        }
        
        /// <summary>
        /// Gives the writer the view manager along with the property values and flags.
        /// </summary>
        public bool PutProp(int propId, string title, int materialId, double[] props, int[] flags)
        {
            return EntityWriter.PutProp(propId, title, materialId, props, flags, ViewManager);
        }
        
        public bool DeleteText()
        {
            return EntityWriter.DeleteText();
        }
        
        /// <summary>
        /// Places labels via the writer; rememberLabels is passed straight through.
        /// </summary>
        public bool PutMultipleText(string[] textValues, double[] coordinates, int groupId, bool rememberLabels)
        {
            return EntityWriter.PutMultipleText(textValues, coordinates, groupId, rememberLabels);
        }

        /// <summary>
        /// Explicit interface implementation: IFemProgram.PutMultipleLabels reaches the public
        /// PutMultipleLables below, so callers through either the interface or the class run the
        /// same writer call.
        /// </summary>
        bool IFemProgram.PutMultipleLabels(string[] textValues, double[] coordinates, double[] pointerCoordinates, int[] propIDs, int groupId)
        {
            return PutMultipleLables(textValues, coordinates, pointerCoordinates, propIDs, groupId);
        }

        public bool PutMultipleLables(string[] textValues, double[] coordinates, double[] pointerCoords, int[] propIDs, int groupId)
        {
            return EntityWriter.PutMultipleLabels(textValues, coordinates, pointerCoords, propIDs, groupId);
        }
        
        /// <summary>
        /// This overload takes a JointType in place of the rememberLabels flag.
        /// </summary>
        public bool PutMultipleText(string[] textValues, double[] coordinates, int groupId, JointType jointtype)
        {
            return EntityWriter.PutMultipleText(textValues, coordinates, groupId, jointtype);
        }
        
        /// <summary>
        /// All display options default to a black pointer-free text in all views with a white
        /// background and font 3, and they are forwarded unchanged to the writer.
        /// </summary>
        public bool PutText(string text, double x, double y, double z, ref int textId, bool drawPointer = false,
            double pointerPositionX = 0.0, double pointerPositionY = 0.0, double pointerPositionZ = 0.0,
            EViewColor color = EViewColor.Black, bool allViews = true, bool drawBorder = false,
            EViewColor borderColor = EViewColor.Black, EViewColor backgroundColor = EViewColor.White, int fontId = 3)
        {
            return EntityWriter.PutText(text, x, y, z, ref textId, drawPointer, pointerPositionX, pointerPositionY, pointerPositionZ,
            color, allViews, drawBorder, borderColor, backgroundColor, fontId);
        }
        
        /// <summary>
        /// Colours are plain ints here, unlike the EViewColor overload above.
        /// </summary>
        public bool PutText(string textValue, double[] coordinates, int groupId, bool rememberLabels, int bgColor,
            int textColor)
        {
            return EntityWriter.PutText(textValue, coordinates, groupId, rememberLabels, bgColor, textColor);
        }
        
        /// <summary>
        /// Takes one coordinate array and one colour per text, with a single font for all of them.
        /// </summary>
        public bool PutTexts(string[] textValues, double[][] coordinates, int groupId, bool rememberLabels, int[] bgColors,
            int[] textColors, int[] frameColors, int fontId)
        {
            return EntityWriter.PutTexts(textValues, coordinates, groupId, rememberLabels, bgColors, textColors, frameColors, fontId);
        }
        
        public bool PutTitle(TitledEntityType titledType, int id, string title)
        {
            return EntityWriter.PutTitle(titledType, id, title);
        }
        
        public bool UpdateElementProp(int[] elemId, int propId)
        {
            return EntityWriter.UpdateElementProp(elemId, propId);
        }
        
        /// <summary>
        /// The plotter needs the view manager to apply legend limits.
        /// </summary>
        public bool SetLegendLimits(int legendMode, double min, double max, int numberOfLevels)
        {
            return Plotter.SetLegendLimits(legendMode, min, max, numberOfLevels, ViewManager);
        }
        
        /// <summary>
        /// Decides through the reader whether a plot with these limits would show anything.
        /// </summary>
        public bool IsEmptyPlot(int outputId, int vectorId, int[] entities, PlotLimit limitType, double minimum,
            double maximum, bool absolute)
        {
            return EntityReader.IsEmptyPlot(outputId, vectorId, entities, limitType, minimum, maximum, absolute);
        }
        
        /// <summary>
        /// The plotter receives the writer, the view manager and Version in addition to the plot
        /// settings.
        /// </summary>
        public bool DisplayPlot(int plotType, int outputSetId, int outputVectorId, int deformVectorId, int[] nodeIDs,
            int[] elementIDs, int groupId, bool doubleSided, int additionalVectorId, bool bringToFront)
        {
            return Plotter.DisplayPlot(plotType, outputSetId, outputVectorId, deformVectorId, nodeIDs, elementIDs,
            EntityWriter, ViewManager, groupId, Version, doubleSided, additionalVectorId ,bringToFront);
        }
        
        public bool IsVectorExist(int outputSetId, int outputVectorId)
        {
            return Plotter.IsVectorExist(outputSetId, outputVectorId);
        }
        
        /// <summary>
        /// Returns the plotter's bitmap directly.
        /// </summary>
        public Bitmap CaptureGraphicWindow()
        {
            return Plotter.CaptureGraphicWindow();
        }
        /// <summary>
        /// id is ref, so the plotter can return the ID of the output set it found or created.
        /// </summary>
        public bool CheckOnExistingDaltedorOutputSetOrPutNew(ref int id)
        {
            return Plotter.CheckOnExistingDaltedorOutputSetOrPutNew(ref id);
        }
        
        /// <summary>
        /// Position and size default to 1 and the font to 3.
        /// </summary>
        public int DrawLegend(string text, int x = 1, int y = 1, int h = 1, int v = 1, int fontId = 3)
        {
            return Plotter.DrawLegend(text, x, y, h, v, fontId);
        }
        
        /// <summary>
        /// All four values are ref, so the plotter overwrites the caller's min/max values and IDs.
        /// </summary>
        public bool GetMinMaxPlotValues(ref double min, ref int minId, ref double max, ref int maxId)
        {
            return Plotter.GetMinMaxPlotValues(ref min, ref minId, ref max, ref maxId);
        }
        
        public bool HighlightElements(int[] elementIDs, int highlightcolor, int notdefinedColor)
        {
            return Plotter.HighlightElements(elementIDs, highlightcolor, notdefinedColor);
        }
        
        /// <summary>
        /// Plots values on elements under named output set and vector titles, using the view
        /// manager and the writer.
        /// </summary>
        public bool PlotElements(string outputSetName, string vectorName, int[] elems, PlotType plotType, double[] values)
        {
            return Plotter.PlotElements(outputSetName, vectorName, elems, plotType, values, ViewManager, EntityWriter);
        }

        /// <summary>
        /// Passes a fixed false ahead of showEntityId to the plotter's overload.
        /// </summary>
        public bool PlotElements(int[] elements, int groupId, bool showEntityId)
        {
            return Plotter.PlotElements(elements, ViewManager, EntityWriter, groupId, false, showEntityId);
        }
        /// <summary>
        /// EntityTypeNe selects how entities are interpreted; the view manager, the writer and
        /// groupId are added.
        /// </summary>
        public bool PlotEntities(int[] entities, double[] values, EntityTypeNe entType, string outputSetTitle,
            string outputTitle, int[] elements, int groupId)
        {
            return Plotter.PlotEntities(entities, values, entType, outputSetTitle, outputTitle, elements, ViewManager, EntityWriter, groupId);
        }
        
        /// <summary>
        /// Previews a FEM load together with a constraint inside the given model group.
        /// </summary>
        public bool PlotILoad(int femLoadId, int constraintId, int modelGroupId)
        {
            return Plotter.PlotILoad(femLoadId, constraintId, ViewManager, modelGroupId);
        }
        
        /// <summary>
        /// nodeIds is ref, so the plotter can return the constrained nodes it shows.
        /// </summary>
        public bool PreviewConstraint(int constraintSetId, ref int[] nodeIds, bool bringToTop, int groupId)
        {
            return Plotter.PreviewConstraint(constraintSetId, ref nodeIds, ViewManager, bringToTop, groupId);
        }
        
        /// <summary>
        /// Forwards the preview options plus the view manager and the writer to the plotter.
        /// </summary>
        public bool PlotMaterial(int materialId, DisplayMethod previewMode, bool autoScale, bool thickness, int groupId,
            bool bringToFront, int[] ids)
        {
            return Plotter.PlotMaterial(materialId, previewMode, autoScale, thickness, ViewManager, EntityWriter, groupId, bringToFront, ids);
        }
        
        /// <summary>
        /// outputSetId is ref so the plotter can return the set it used; valueX, valueY and valueZ
        /// accompany the scalar values.
        /// </summary>
        public bool PlotNodalResult(string title, string outputSetTitle, ref int outputSetId, int outputVectorId,
            int deformVectorId, ForceDirection forceDirection, int[] nodeIDs, int[] elemIDs, double[] values,
            double[] valueX, double[] valueY, double[] valueZ, PlotType plotType, int groupId, bool bringToFront)
        {
            return Plotter.PlotNodalResult( title, outputSetTitle, ref outputSetId, outputVectorId, deformVectorId,
                forceDirection, nodeIDs, elemIDs, values, valueX, valueY, valueZ, plotType, ViewManager, EntityWriter, groupId, bringToFront);
        }
        
        public bool PlotNodes(string name, string outputName, int[] nodes, PlotType plotType, double[] values)
        {
            return Plotter.PlotNodes(name, outputName, nodes, plotType, values, ViewManager, EntityWriter);
        }

        /// <summary>
        /// This overload shows nodes with their elements in a group, without result values.
        /// </summary>
        public bool PlotNodes(int[] nodes, int[] elements, int groupId)
        {
            return Plotter.PlotNodes(nodes, elements, ViewManager, EntityWriter, groupId);
        }
        
        public bool PlotProperty(int propertyId, DisplayMethod previewMode, bool autoScale, bool thickness, int groupId,
            bool bringToFront, int[] ids)
        {
            return Plotter.PlotProperty(propertyId, previewMode, autoScale, thickness, ViewManager, EntityWriter, 
                groupId, bringToFront, ids);
        }
        
        public bool ShowThickness(bool show)
        {
            return ViewManager.ShowThickness(show);
        }
        
        /// <summary>
        /// Calls the plotter's PlotElementalCriteria, which takes the output set title first and
        /// outputId second.
        /// </summary>
        public bool PlotElementCriteria(ref int outputId, int outputVectorId, int deformVectorId, string outputSetTitle,
            string vectorTitle, int[] ids, double[] values,int[] displayElemIDs, int groupId, bool bringToFront)
        {
            return Plotter.PlotElementalCriteria(outputSetTitle, ref outputId, outputVectorId, deformVectorId, vectorTitle, 
                ids, values, displayElemIDs, ViewManager, EntityWriter, groupId, bringToFront);
        }

        /// <summary>
        /// Uses the same reordering pattern as PlotElementCriteria, without a deform vector.
        /// </summary>
        public bool PlotElementGroups(ref int outputId, int outputVectorId, string outputSetTitle,
            string vectorTitle, int[] ids, double[] values, int groupId, bool bringToFront)
        {
            return Plotter.PlotElementGroups(outputSetTitle, ref outputId, outputVectorId, vectorTitle, 
                ids, values, ViewManager, EntityWriter, groupId, bringToFront);
        }
        
        /// <summary>
        /// Passes a fixed false as the second argument to the plotter.
        /// </summary>
        public bool PlotBeamBarRelease()
        {
            return Plotter.PlotBeamBarRelease(ViewManager, false);
        }

        /// <summary>
        /// Plane and solid data arrive as parallel ID/value arrays plus per-point IDs and values;
        /// all of them go to the plotter with the view manager and the writer.
        /// </summary>
        public bool PlotElementalContour(ref int outputSetId, ContourPlotData contourData,
            string outputSetTitle, string outputVectorTitle, int[] planeIDs, double[][] planeValues,
            int[][] planePointIDs, double[][] planePointValues, int[] solidIDs, 
            double[] solidValues, int[][] solidPointIDs, double[][] solidPointValues)
        {
            return Plotter.PlotElementalContour(ref outputSetId, contourData, outputSetTitle, outputVectorTitle, planeIDs, 
                                        planeValues, planePointIDs, planePointValues,
                                        solidIDs, solidValues, solidPointIDs, solidPointValues, ViewManager, EntityWriter);
        }
        
        public bool PreviewFemapLoad(int loadId, bool bringToTop, int groupId)
        {
            return Plotter.PreviewFemapLoad(loadId, ViewManager, bringToTop, groupId);
        }
        
        /// <summary>
        /// The plotter receives ids as an ordinary argument, together with the writer and the view
        /// manager.
        /// </summary>
        public bool PreviewEntity(EntityType entityType, ref int[] ids, bool hightlight, int groupId,
            bool bringToTop = true, bool showEntityId = false, bool showFullModel = true)
        {
            return Plotter.PreviewEntity(entityType, ids, EntityWriter, ViewManager, hightlight, groupId,
            bringToTop, showEntityId, showFullModel);
        }
        
        /// <summary>
        /// Also gives the plotter FemapManager, on top of the writer and the view manager.
        /// </summary>
        public bool PreviewEntitiesWithRelatedEntities(EntityType entityType, ref int[] ids, bool hightlight, int groupId,
            bool bringToTop = true, bool showEntityId = false, bool showFullModel = true,
            bool addRelatedEntities = false)
        {
            return Plotter.PreviewEntitiesWithRelatedEntities(entityType, ids, EntityWriter, ViewManager, FemapManager,
                hightlight, groupId, bringToTop, showEntityId, showFullModel, addRelatedEntities);
        }
        
        public bool SetPlotType(PlotType plotType)
        {
            return Plotter.SetPlotType(plotType, ViewManager);
        }
        
        /// <summary>
        /// Returns the plotter's bitmap for the requested XY lines and vectors.
        /// </summary>
        public Bitmap GetXyGraphicImage(int[] lines, int[] outputVectorIDs, int[] entityIDs,
            int[] color, bool bringToFront, int[] setRange, EViewMode viewMode)
        {
            return Plotter.GetXyGraphicImage(lines, outputVectorIDs, entityIDs, color, bringToFront, setRange, viewMode);
        }
        
        public bool GetViewBackground(ref bool solid, ref int color1, ref int color2, ref int color3)
        {
            return ViewManager.GetViewBackground(ref solid, ref color1, ref color2, ref color3);
        }

        /// <summary>
        /// The limit type is a raw byte forwarded to the view manager.
        /// </summary>
        public bool SetPlotLimits(byte type, double minimum, double maximum, bool absolute)
        {
            return ViewManager.SetPlotLimits(type, minimum, maximum, absolute);
        }
        
        public bool SetDataConversion(bool noAveraging, byte conversion, bool useElementCorner)
        {
            return ViewManager.SetDataConversion(noAveraging, conversion, useElementCorner);
        }
        
        public bool ActivateGroup(int id)
        {
            return ViewManager.ActivateGroup(id);
        }
        
        public bool DisplayLegend(bool showLegend)
        {
            return ViewManager.DisplayLegend(showLegend);
        }
        		
        /// <summary>
        /// Writes a complete set of view options into the view identified by femapViewId.
        /// </summary>
        public bool Apply(int[] draw, int[] color, int[] colorMode, int[] label, int transparency, PlotType plotType,
            double maximum, double minimum, double deformedRelScale, double actual, int digits, EDeformedFormat deformedFormat,
            int[] contourColor, bool whiteBackground, int femapViewId)
        {
            return ViewManager.Apply(draw, color, colorMode, label, transparency, plotType, maximum, minimum, deformedRelScale,
            actual, digits, deformedFormat, contourColor, whiteBackground, femapViewId);
        }
        
        public bool SetPlotViewSpecialOptions()
        {
            return ViewManager.SetPlotViewSpecialOptions();
        }
        
        public bool CopyViewSettingsToActiveView(int femapViewId, int activeViewId, int groupId)
        {
            return ViewManager.CopyViewSettingsToActiveView(femapViewId, activeViewId, groupId);
        }
        
        public bool AutoScaleGroup(int[] elemIDs)
        {
            return ViewManager.AutoScaleGroup(elemIDs);
        }
        
        public bool BringToTop(bool toTop)
        {
            return ViewManager.BringToTop(toTop);
        }
        
        public int GetActiveViewId()
        {
            return ViewManager.GetActiveViewId();
        }
        
        public bool GetCurrentViewSetting()
        {
            return ViewManager.GetCurrentViewSetting();
        }
        
        public bool GetElemViewState(ref int elemColorMode, ref int contourMode, ref List<int> matlColors, ref List<int> propColors)
        {
            return ViewManager.GetElemViewState(ref elemColorMode, ref contourMode, ref matlColors, ref propColors);
        }
        
        public bool GetLocation(out double cx, out double cy, out double cz, out double rx, out double ry, out double rz,
            out double magification, int sourceViewId = 0)
        {
            return ViewManager.GetLocation(out cx, out cy, out cz, out rx, out ry, out rz, out magification, sourceViewId);
        }
        
        public bool GetViewOptions(ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label, ref int[] contourColor)
        {
            return ViewManager.GetViewOptions(ref draw, ref color, ref colorMode, ref label, ref contourColor);
        }
        
        /// <summary>
        /// The counterpart of Apply: every setting is ref, so the view manager copies the current
        /// options of sourceViewId (default 0) into the caller's variables.
        /// </summary>
        public bool Import(ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label, ref int transparency,
            ref PlotType plotType, ref double maximum, ref double minimum, ref int deformedRelScale, ref int digits,
            ref EDeformedFormat deformedFormat, ref int[] contourColor, ref EViewColor windowBackColor,
            ref EViewColor windowBackColor2, ref EViewColor windowBackColor3, ref bool windowShadeBack, ref bool windowEraseBack,
            ref int windowShadeHorizon, ref EWindowShadeBackOpt windowShadeBackOpt, int sourceViewId = 0)
        {
            return ViewManager.Import(ref draw, ref color, ref colorMode, ref label, ref transparency, ref plotType, ref maximum, ref minimum,
            ref deformedRelScale, ref digits, ref deformedFormat, ref contourColor, ref windowBackColor, ref windowBackColor2, 
                ref windowBackColor3, ref windowShadeBack, ref windowEraseBack, ref windowShadeHorizon, ref windowShadeBackOpt, sourceViewId);
        }
        
        public bool Refresh()
        {
            return ViewManager.Refresh();
        }
        
        public bool RestoreCurrentViewSetting()
        {
            return ViewManager.RestoreCurrentViewSetting();
        }
        
        public bool RestoreDefault()
        {
            return ViewManager.RestoreDefault();
        }
        
        /// <summary>
        /// The view manager needs FemapManager to restore the view.
        /// </summary>
        public bool RestoreView()
        {
            return ViewManager.RestoreView(FemapManager);
        }
        
        public bool SetBackgroundWhite()
        {
            return ViewManager.SetBackgroundWhite();
        }
        
        public bool SetBackground(int color1, int color2, int color3, bool shadeBack)
        {
            return ViewManager.SetBackground(color1, color2, color3, shadeBack);
        }
        
        public bool SetCurrentView(string title, double[] center, double[] rotation, double magnification)
        {
            return ViewManager.SetCurrentView(title, center, rotation, magnification);
        }
        
        public bool SetDefaultModelViewSetting()
        {
            return ViewManager.SetDefaultModelViewSetting();
        }
        
        public bool SetDefaultReportViewSetting()
        {
            return ViewManager.SetDefaultReportViewSetting();
        }
        
        public bool SetElementColor(ElementColorMode elemColor)
        {
            return ViewManager.SetElementColor(elemColor);
        }
        
        public bool SetElemViewState(ref int elemColorMode, ref int contourMode, ref List<int> matlColors, ref List<int> propColors)
        {
            return ViewManager.SetElemViewState(elemColorMode, contourMode, matlColors, propColors);
        }
        
        /// <summary>
        /// Positions the view first; the method's result then depends only on the optional
        /// auto-scale step: true when autoScaleToSelection is false, otherwise the view manager's
        /// AutoScaleGroup result for elementIDs, which defaults to null.
        /// </summary>
        public bool SetLocation(double cx, double cy, double cz, double rx, double ry, double rz, double magification,
            bool autoScaleToSelection, int femapViewId, int[] elementIDs = null)
        {
            {
                ViewManager.SetLocation(cx, cy, cz, rx, ry, rz, magification, femapViewId);
                if (autoScaleToSelection)
                    return ViewManager.AutoScaleGroup(elementIDs, FemapManager);
                return true;
            }
        }
        
        public bool SetNoMagenta()
        {
            return ViewManager.SetNoMagenta();
        }
        
        public bool SetTransperancy(int percent)
        {
            return ViewManager.SetTransperancy(percent);
        }
        
        public bool SetViewOptions(int[] draw, int[] color, int[] colorMode, int[] label,int[] contourColor = null)
        {
            return ViewManager.SetViewOptions(draw, color, colorMode, label, contourColor);
        }
        
        public bool ShowLoadAndConstraint(bool show)
        {
            return ViewManager.ShowLoadAndConstraint(show);
        }
        
        public bool ShowNodes(bool show)
        {
            return ViewManager.ShowNodes(show);
        }
        
        public bool ShowOnlyElements()
        {
            return ViewManager.ShowOnlyElements();
        }
        
        public bool StoreDefault()
        {
            return ViewManager.StoreDefault();
        }
        
        /// <summary>
        /// The selector receives the view manager for this multi-entity pick.
        /// </summary>
        public bool SelectEntities(byte entityType, string title, ref int[] ids, ref int count)
        {
            return Selector.SelectEntities(entityType, title, ref ids, ref count, ViewManager);
        }
        
        /// <summary>
        /// The single-entity pick is made without the view manager.
        /// </summary>
        public bool SelectEntity(byte entityType, string title, ref int id)
        {
            return Selector.SelectEntity(entityType, title, ref id);
        }
        
        public int SelectId(byte type, string title)
        {
            return Selector.SelectId(type, title);
        }
        
        /// <summary>
        /// Same as SelectEntities but through the selector's sorting routine.
        /// </summary>
        public bool SelectSortEntities(byte entityType, string title, ref int[] ids, ref int count)
        {
            return Selector.SelectSortEntities(entityType, title, ref ids, ref count, ViewManager);
        }
        
        public double[] SelectVector(string title)
        {
            return Selector.SelectVector(title);
        }
        
        public bool SelectVector(string title, ref double[] vector)
        {
            return Selector.SelectVector(title,ref vector);
        }
        
        /// <summary>
        /// Answers come from ModelInfo, as for the other model queries below.
        /// </summary>
        public int GetActiveId(EntityType type)
        {
            return ModelInfo.GetActiveId(type);
        }
        
        public int ActiveViewId => ModelInfo.ActiveViewId;

        public int GetEntityCount(EntityType type)
        {
            return ModelInfo.GetEntityCount(type);
        }
        
        public bool GetEntityDeletable(EntityType type, int id)
        {
            return ModelInfo.GetEntityDeletable(type, id);
        }
        
        public bool GetEntityExist(EntityType type, int id)
        {
            return ModelInfo.GetEntityExist(type, id);
        }
        
        public bool GetModelCenter(ref double x, ref double y, ref double z)
        {
            return ModelInfo.GetModelCenter(ref x, ref y, ref z);
        }
        
        public bool GetModelMinMaxCoordinates(ref double[] min, ref double[] max)
        {
            return ModelInfo.GetModelMinMaxCoordinates(ref min, ref max);
        }
        
        public bool IsModelOptimized()
        {
            return ModelInfo.IsModelOptimized();
        }
        
        /// <summary>
        /// Virtual, so a derived class can change how the highest ID is found.
        /// </summary>
        public virtual int GetMaxEntityId(EntityType type)
        {
            return ModelInfo.GetMaxEntityId(type);
        }

        public int GetMinEntityId(EntityType type)
        {
            return ModelInfo.GetMinEntityId(type);
        }
        
        /// <summary>
        /// Returns the next unused ID of the given type, as determined by ModelInfo.
        /// </summary>
        public int GetNextEmptyId(EntityType type)
        {
            return ModelInfo.GetNextEmptyId(type);
        }

        /// <summary>
        /// The analysis runner receives ModelInfo, the writer, the reader and the tools.
        /// abortAnalysis and groupId are ref, so the caller can see them change; outputSets and
        /// outputSetValues are jagged arrays filled by the runner.
        /// </summary>
        public bool Analyze(string title, string[] caseTitles, int[] femLoadIDs, int[] constraintIDs,
            IList<AnalysisOptions> Params, IList<object> values, ref int[][] outputSets, ref double[][] outputSetValues,
            int[] elements, ref bool abortAnalysis, ref int groupId, bool isInertiaRelief)
        {
            return Analysis.Analyze(title, caseTitles, femLoadIDs, constraintIDs, Params, values,
                ref outputSets, ref outputSetValues, elements, ModelInfo, EntityWriter, EntityReader, FemTools, ref abortAnalysis,
                ref groupId, isInertiaRelief);
        }
        
        public bool DisplayMessage(string text, MessageType messageType)
        {
            return FemapManager.DisplayMessage(text, messageType);
        }
        
        /// <summary>
        /// Passes the window handle and the embed flag to the manager.
        /// </summary>
        public bool EmbedApplication(int handle, bool embed)
        {
            return FemapManager.EmbedApplication(handle, embed);
        }
        
        /// <summary>
        /// Guards against a null manager before Connect: modelId is assigned 0, because out
        /// parameters must be set, and false is returned.
        /// </summary>
        public bool GetActivateModelId(out long modelId)
        {
            if (FemapManager == null)
            {
                modelId = 0;
                return false;
            }
            return FemapManager.GetActivateModelId(out modelId);
        }
        
        /// <summary>
        /// Returns false while the view manager is still null, before Connect.
        /// </summary>
        public bool SetElementColorProperty()
        {
            if (ViewManager == null)
                return false;
            return ViewManager.SetElementColorProperty();
        }
        
        /// <summary>
        /// Returns false before Connect instead of calling into a null manager.
        /// </summary>
        public bool ActivateModel(long id)
        {
            if (FemapManager == null)
                return false;
            return FemapManager.ActivateModel(id);
        }
        
        public bool ActivateModel()
        {
            if (FemapManager == null)
                return false;
            return FemapManager.ActivateModel();
        }
        
        /// <summary>
        /// Passes the view manager to the manager's group activation.
        /// </summary>
        public bool ActivateModelGroup()
        {
            return FemapManager.ActivateModelGroup(ViewManager);
        }
        
        /// <summary>
        /// Virtual connection routine; the rest of the class depends on the helpers it creates, and
        /// it returns false only if FemapManager.Connect fails.
        /// </summary>
        public virtual bool Connect(ref int modelOutputId, bool embed)
        {
            Embed = embed;

            // Each call builds a new manager, so calling Connect again replaces the previous one.
            FemapManager = new FemapManager();
            // Handlers are attached before Connect, so messages raised while connecting already
            // reach this class's events.
            FemapManager.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            FemapManager.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            // On failure the method returns before any other helper is created; on a repeat call
            // those helpers keep their earlier instances.
            if (!FemapManager.Connect()) 
                return false;
            // Read only after the connection succeeds, because GetVersion goes through
            // FemapManager; the plotter constructor below needs it.
            Version = GetVersion();

            // Every helper from here on is built around the same FemapManager.FemapApp, and each
            // has both message events routed into this class.
            Selector = new FemapSelector(FemapManager.FemapApp, Embed);
            Selector.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            Selector.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            ModelInfo = new FemapModelInfo(FemapManager.FemapApp);
            ModelInfo.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            ModelInfo.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            FemTools = new FemapTools(FemapManager.FemapApp);
            FemTools.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            FemTools.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            EntityReader = new FemapEntityReader(FemapManager.FemapApp);
            EntityReader.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            EntityReader.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            // The writer is created before the plotter because the plotter's constructor takes it.
            EntityWriter = new FemapEntityWriter(FemapManager.FemapApp, embed);
            EntityWriter.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            EntityWriter.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            // The plotter gets the writer, the modelOutputId passed in by the caller, Version and
            // embed.
            Plotter = new FemapPlotter(FemapManager.FemapApp, EntityWriter, modelOutputId, Version, embed);
            Plotter.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            Plotter.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            ViewManager = new FemapViewManager(FemapManager.FemapApp, embed);
            ViewManager.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            ViewManager.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);
            
            Analysis = new FemapAnalysis(FemapManager.FemapApp);
            Analysis.ErrorMessage += new FemapBase.ErrorMessageEventHandler(Femap_ErrorMessage);
            Analysis.DefaultMessage += new FemapBase.DefaultMessageEventHandler(Femap_DefaultMessage);

            // Preference writes are wrapped so that any exception is swallowed; the method still
            // returns true.
            try
            {
                // don't ask if to delete ouput. This preference is set in a "tag" group.
                FemapManager.FemapApp.Pref_FastOutputDelete = (byte)EComboPref.eComboPref_Always;
                //automatically open analysis program
                FemapManager.FemapApp.Pref_AnalysisMonAutoLoad = true;
                
            }
            catch (System.Exception) { }
            return true;
            
        }
        
        /// <summary>
        /// id is ref, so the manager can return the ID of the group it found or created.
        /// </summary>
        public bool CheckOnExistingDaltedorGroupOrPutNew(ref int id)
        {
            return FemapManager.CheckOnExistingDaltedorGroupOrPutNew(ref id);
        }
        public int GetVersion()
        {
            return FemapManager.GetVersion();
        }
        
        public bool OpenFile(string fileName)
        {
            return FemapManager.OpenFile(fileName);
        }
        
        /// <summary>
        /// Preparation needs the writer, the tools and the view manager, so it works only after
        /// Connect.
        /// </summary>
        public bool PrepareModel()
        {
            return FemapManager.PrepareModel(EntityWriter, FemTools, ViewManager);
        }
        public bool LockModel()
        {
            return FemapManager.LockModel();
        }
        public bool UnlockModel()
        {
            return FemapManager.UnLockModel();
        }
        
        public bool Save()
        {
            return FemapManager.Save();
        }
        
        public bool SaveAs(string fileName)
        {
            return FemapManager.SaveAs(fileName);
        }
        public bool GetActiveModelPath(ref string modelFileName, ref string errMessage)
        {
            return FemTools.GetActiveModelPath(ref modelFileName, ref errMessage);
        }
        /// <summary>
        /// Explicit interface implementation that reaches the public GetPalleteColor, so both names
        /// run the same tools call.
        /// </summary>
        int IFemProgram.GetPaletteColor(int initialColor)
        {
            return GetPalleteColor( initialColor);
        }

        public int GetPalleteColor(int initialColor)
        {
            return FemTools.GetPalleteColor(initialColor);
        }
        
        public bool GetFreeEdges(int[] elementIDs, ref int[] freeEdges)
        {
            return FemTools.GetFreeEdges(elementIDs, ref freeEdges);
        }
        
        public bool GetBeamYzVector(int elemId, ref double[] yVector, ref double[] zVector)
        {
            return FemTools.GetBeamYzVector(elemId, ref yVector, ref zVector);
        }
        
        public bool RemoveAllOutputSets()
        {
            return FemTools.RemoveAllOutputs();
        }

        /// <summary>
        /// Explicit interface implementation that reaches the public CalcualteMassAndCog below.
        /// </summary>
        bool IFemProgram.CalculateMassAndCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ, ref double mass)
        {
            return CalcualteMassAndCog(elementIDs, ref coGx, ref coGy, ref cogZ, ref mass);
        }

        /// <summary>
        /// The centre of gravity and the mass come back through the ref parameters.
        /// </summary>
        public bool CalcualteMassAndCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ, ref double mass)
        {
            return FemTools.CalculateMassAndCog(elementIDs, ref coGx, ref coGy, ref cogZ, ref mass);
        }

        /// <summary>
        /// Returns the centre of gravity as an array instead of three separate values.
        /// </summary>
        public bool CalculateStructMassAndCog(int[] elementIDs, ref double[] coG, ref double mass)
        {
            return FemTools.CalculateStructMassAndCog(elementIDs, ref coG,ref mass);
        }

        public bool CalcualteCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ)
        {
            return FemTools.CalculateCog(elementIDs, ref coGx, ref coGy, ref cogZ);
        }
        
        /// <summary>
        /// Two overloads: this one sums over element IDs, the next one works from a material ID.
        /// </summary>
        public double CalculateMass(IList<int> elementIDs)
        {
            return FemTools.CalculateMass(elementIDs);
        }

        public double CalculateMass(int materialId)
        {
            return FemTools.CalculateMass(materialId);
        }

        /// <summary>
        /// The tools helper needs the selector, the writer and the view manager for this command.
        /// </summary>
        public bool CogText()
        {
            return FemTools.CogText(Selector, EntityWriter, ViewManager);
        }
        
        /// <summary>
        /// Maps an EntityTypeNe value to EntityType through the tools helper.
        /// </summary>
        public EntityType ConvertEnToEntityEnum(EntityTypeNe entityType)
        {
            return FemTools.ConvertEnToEntityEnum(entityType);
        }
        
        /// <summary>
        /// The Femap event number and the executable path go straight to the tools helper.
        /// </summary>
        public bool CreateCallBack(int femapEvent, string pathToExe)
        {
            return FemTools.CreateCallBack(femapEvent, pathToExe);
        }

        /// <summary>
        /// overrideExisting defaults to true and is forwarded unchanged.
        /// </summary>
        public bool CreateToolbar(string toolbarName, bool overrideExisting = true)
        {
            return FemTools.CreateToolbar(toolbarName, overrideExisting);
        }

        public bool RemovePreviousToolbars()
        {
            return FemTools.RemovePreviousToolbars();
        }

        public bool RemoveToolbar(string toolbarName)
        {
            return FemTools.RemoveToolbar(toolbarName);
        }

        /// <summary>
        /// The built-in command and custom command variants differ only by the extra toolFileName.
        /// </summary>
        public bool AddCommandToToolbar(string toolbarName, string commandName, string commandDescription, string argument, string bitmapPath)
        {
            return FemTools.AddCommandToToolbar(toolbarName, commandName, commandDescription, argument, bitmapPath);
        }

        public bool AddCustomCommandToToolbar(string toolbarName, string commandName, string commandDescription, string toolFileName,
            string argument, string bitmapPath)
        {
            return FemTools.AddCustomCommandToToolbar(toolbarName, commandName, commandDescription, toolFileName, argument, bitmapPath);
        }

        public bool MoveModelToGroup(int groupId)
        {
            return FemTools.MoveModelToGroup(groupId);
        }
        
        /// <summary>
        /// The tools helper receives the view manager to apply plot defaults.
        /// </summary>
        public bool SetDefaultPlotOptions()
        {
            return FemTools.SetDefaultPlotOptions(ViewManager);
        }

        public bool SnapShot()
        {
            return FemTools.SnapShot();
        }
        
        public bool RenumberEntities(EntityType entityType)
        {
            return FemTools.RenumberEntities(entityType);
        }

        public bool CheckCoinsidentNodes()
        {
            return FemTools.CheckCoinsidentNodes();
        }



        #endregion 

        #region Error Handler, Message Passing
        /// <summary>
        /// Signature shared by the Error event and the message routing that feeds it.
        /// </summary>
        public delegate void ErrorMessage(string message);
        /// <summary>
        /// event to bubble up error messages from the managed code
        /// </summary>
        public event ErrorMessage Error;
        
        /// <summary>
        /// Raises Error when it has subscribers; if nobody is subscribed, the message is discarded.
        /// </summary>
        public void OnErrorMessage(string message)
        {
            // Raises the event.  Each subscriber gets the message.
            if (Error != null) Error(message);
        }

        /// <summary>
        /// event to bubble up default messages from the managed code
        /// </summary>
        public delegate void DefaultMessage(string message);
        /// <summary>
        /// Carries the non-error messages raised by the helpers.
        /// </summary>
        public event DefaultMessage DefaultM;

        /// <summary>
        /// The null-conditional call skips raising when nothing is subscribed.
        /// </summary>
        public void OnDefaultMessage(string message)
        {
            // Raises the event.  Each subscriber gets the message.
            DefaultM?.Invoke(message);
        }
        /// <summary>
        /// Connect attaches this to every helper's ErrorMessage event, so all of their errors end
        /// in OnErrorMessage.
        /// </summary>
        private void Femap_ErrorMessage(string message)
        {
            // bubbling up
            OnErrorMessage(message);
        }

        /// <summary>
        /// Connect attaches this to every helper's DefaultMessage event.
        /// </summary>
        private void Femap_DefaultMessage(string message)
        {
            // bubbling up
            OnDefaultMessage(message);
        }
        
        #endregion

        #region member properties & variables
        /// <summary>
        /// Protected helpers: within this class they are assigned only in Connect and stay null
        /// until it runs; derived classes can reach them.
        /// </summary>
        protected FemapManager FemapManager;
        protected FemapSelector Selector;
        protected FemapModelInfo ModelInfo;
        protected FemapTools FemTools;
        #endregion
        #region Entity Reading / 

        /// <summary>
        /// Used by the result and entity reading wrappers above.
        /// </summary>
        protected FemapEntityReader EntityReader;

        #endregion

        #region Entity Writing
        /// <summary>
        /// Also handed to the plotter's constructor and to many plotter and tools calls.
        /// </summary>
        protected FemapEntityWriter EntityWriter;
        #endregion

        #region Plotting 
        /// <summary>
        /// Built with the writer, the version and the model output ID given to Connect.
        /// </summary>
        protected FemapPlotter Plotter;
        #endregion

        #region View Management

        /// <summary>
        /// Handed to many plotter, writer, selector and tools calls as well as used directly.
        /// </summary>
        protected FemapViewManager ViewManager;
        #endregion

        #region Analysis
        /// <summary>
        /// Receives the other helpers when Analyze runs.
        /// </summary>
        protected FemapAnalysis Analysis;


        #endregion

        /// <summary>
        /// Grid point forces come back as one two-dimensional array per ID, read with Version.
        /// </summary>
        public bool GetGridPointForces(int outputSetId, ref int[] ids, ref double[][,] values) =>
            EntityReader.GetGridPointForces(outputSetId, ref ids, ref values, Version);

        /// <summary>
        /// Fills results with what the analysis runner reports for analysisId.
        /// </summary>
        public bool GetRequestedResults(int analysisId, ref int[] results)
        {
            return Analysis.GetRequestedResults(analysisId, ref results);
        }

        /// <summary>
        /// parameters and values are out lists produced by the analysis runner.
        /// </summary>
        public bool ImportAnalysis(int analysisId, out List<AnalysisOptions> parameters, out List<object> values)
        {
            return Analysis.ImportAnalysis(analysisId, out parameters, out values);
        }

        /// <summary>
        /// This overload adds the automaticAdd flag to the view manager call.
        /// </summary>
        public bool ActivateGroup(int groupId, bool automaticAdd)
        {
            return ViewManager.ActivateGroup(groupId, automaticAdd);
        }

        /// <summary>
        /// The writer builds a clipping group from a value range along a coordinate direction and
        /// returns its ID through groupId.
        /// </summary>
        public bool PutClippingGroup(string title, double minVal,  double maxVal, int coordClipDir, ref int groupId)
        {
            return EntityWriter.PutClippingGroup(title, minVal, maxVal, coordClipDir, ref groupId);
        }
        
        /// <summary>
        /// Slices within the group along the given direction at the listed coordinates.
        /// </summary>
        public bool SliceSolid(int groupId, int direction, double[] coordinates)
        {
            return FemTools.SliceSolid(groupId, direction, coordinates);
        }

        /// <summary>
        /// When not embedded, the program window is brought to the top for the pick and released
        /// afterwards; the selector's result is returned either way.
        /// </summary>
        public bool SelectCoords(string title, ref double[] xyz)
        {
            if (!Embed)
            {
                ViewManager.BringToTop(true);
            }
            bool result = Selector.SelectCoords(title, ref xyz);
            if (!Embed)
            {
                ViewManager.BringToTop(false);
            }
            return result;
        }

        /// <summary>
        /// tolerance defaults to 0.000001 and bounds how close an element must be to the coordinate
        /// along the axis.
        /// </summary>
        public bool GetElementsByCoordinate(int axis, double coordinate, ref int[] ids, double tolerance = 0.000001)
        {
            return Selector.GetElementsByCoordinate(axis, coordinate, ref ids, tolerance);
        }

        /// <summary>
        /// The MessageColor enum is cast to its underlying int for the writer.
        /// </summary>
        public bool PrintMessage(string message, MessageColor color = MessageColor.Normal)
        {
            return EntityWriter.PrintMessage(message, (int)color);
        }

        /// <summary>
        /// Collects force balance data for the given nodes in one output set through the tools
        /// helper.
        /// </summary>
        public bool GetForceBalance(int outputSetId, int[] nodeIDs, ref List<double[]> forces)
        {
            return FemTools.GetForceBalance(outputSetId, nodeIDs, forces);
        }

        /// <summary>
        /// Filters elements by shape codes using the reader's GetElementsByShapes.
        /// </summary>
        public bool GetElementsByShape(int[] shapes, ref int[] elementIDs)
        {
            return EntityReader.GetElementsByShapes(shapes, ref elementIDs);
        }

        /// <summary>
        /// Filters elements by type codes using the reader's GetElementsByTypes.
        /// </summary>
        public bool GetElementsByType(int[] types, ref int[] elementIDs)
        {
            return EntityReader.GetElementsByTypes(types, ref elementIDs);
        }

        /// <summary>
        /// Returns the result of ModelInfo.CheckIfFemapAccessible, reached through
        /// GetLatestOutputVectorId.
        /// </summary>
        public bool CheckIfFemapAccessible()
        {
            return GetLatestOutputVectorId();
        }

        /// <summary>
        /// Despite its name, this only returns ModelInfo.CheckIfFemapAccessible.
        /// </summary>
        public bool GetLatestOutputVectorId()
        {
            return ModelInfo.CheckIfFemapAccessible();
        }

        /// <summary>
        /// Returns the tools helper's int result for transforming output on the given elements.
        /// </summary>
        public int FeOutputTransform(int outputSetId, int[] elemIds, double[] orientVec) =>
            FemTools.FeOutputTransform(outputSetId, elemIds, orientVec);

        /// <summary>
        /// The plotter receives the writer and the view manager after the display options.
        /// </summary>
        public bool PreviewEntities(EntityType entityType, int[] ids, DisplayMethod previewMode, bool autoscale, bool showIDs, int groupId,
            bool showThickness, bool bringToTop)
        {
            return Plotter.PreviewEntities(entityType, ids, previewMode, autoscale, showIDs, groupId, showThickness, EntityWriter, ViewManager, bringToTop);
        }

        /// <summary>
        /// False before Connect, when FemapManager is still null.
        /// </summary>
        public bool Connected => FemapManager != null && FemapManager.Connected;

        /// <summary>
        /// The three ref values receive what the writer reports for the property.
        /// </summary>
        public bool EvaluateProperty(int propertyId, ref double warping, ref double yOffset, ref double zOffset)
        {
            return EntityWriter.EvaluateProperty(propertyId, ref warping, ref yOffset, ref zOffset);
        }

        /// <summary>
        /// One direction vector is applied to all listed elements through the writer.
        /// </summary>
        public bool UpdateElementDirection(int[] elementIDs, double[] direction)
        {
            return EntityWriter.UpdateElementDirection(elementIDs, direction);
        }
    }
}
