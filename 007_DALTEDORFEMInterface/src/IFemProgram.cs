using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DALTEDOR.FEMInterface.Enums;


namespace DALTEDOR.FEMInterface
{
    /// <summary>
    /// Ordinal values start at zero and follow declaration order, so inserting a member shifts
    /// every later value; append new members at the end so stored or passed numbers keep their
    /// meaning.
    /// </summary>
    public enum TitledEntityType
    {
        Material=0,
        Prop,
        ConstraintSet,
        LoadSet,
        View,
        Analysis,
        OutputSet,
        OutputVectorData,
        Group,
        CoordinateSystem
    };

    /// <summary>
    /// Severity of a message passed to DisplayMessage; the numbering matches the order listed in
    /// that method's own documentation.
    /// </summary>
    public enum MessageType
    {
         Normal = 0,
         Hightlight = 1,
         Warning = 2,
         ErrorType = 3,
         Command = 4
    }


   /// <summary>
   /// Contract through which the add-in drives the analysis program, so other code depends on this
   /// interface rather than on the program's object model. Most members report success as a bool
   /// and hand data back through ref or out parameters, so a caller should check the result before
   /// trusting those parameters.
   /// </summary>
   public interface IFemProgram
   {
        #region Attributes

        /// <summary>
        /// Read and write, while GetVersion below only returns a value; the contract does not say
        /// whether the two must agree.
        /// </summary>
        int Version { get; set; }
        bool Embed {   get; set; }
        /// <summary>
        /// Read-only here, so a caller learns of a connection through this property and makes one
        /// through Connect or EmbedApplication.
        /// </summary>
        bool Connected { get; }
        #endregion
        #region FemapProperties

        /// <summary>
        /// CurrentOutputSetValue
        /// </summary>
        double GetOutputSetValue( int outputSetId);
        /// <summary>
        /// GetFemLoadInfo
        /// </summary>
        bool GetFemLoadInfo( int femLoadId, ref List<string> definitionNames
                   ,        ref List<string> definitionItems
                   ,        ref List<string> definitionDoFs
                   ,        ref List<string> definitionAppliedOn
                    ,       ref List<int> nodes, ref List<int> elements);
       
        /// <summary>
        /// The name, item, DOF and node lists are passed by ref and filled in by the
        /// implementation; the contract does not say whether they are cleared first or appended to.
        /// </summary>
        bool GetConstraintInfo(int constraintSetId, ref List<string> definitionNames
                    , ref List<string> definitionItems
                    , ref List<string> definitionDoFs
                    , ref List<int> nodes);
   
        /// <summary>
        /// GetElementForce
        /// </summary>
        /// <param name="ids">Element Ids</param>
        /// <param name="values">Values in the form of 2 dimensional array with 1 charcter identifications: A,B,A and B, for 
        /// Xyz array for axial,shear Y, shear Z, torque, Y-moment and Z-moment respectively</param>
        bool GetBeamElemForces(int outputSetId, ref int[] ids, ref double[,][] values);
        /// <summary>
        /// GetBarElemForces
        /// </summary>
        bool GetBarElemForces(int outputSetId, ref int[] ids, ref double[,][] values);
        /// <summary>
        /// GetRodElemForces
        /// </summary>
        bool GetRodElemForces(int outputSetId, ref int[] ids, ref double[][] values);
        /// <summary>
        /// Check if femap is  is not deleted .It will be deleted in other method if
        /// user not used other femap executable
        /// </summary>
        bool CheckIfFemapAccessible();
       
        /// <summary>
        /// fill xform
        /// </summary>
        int FeOutputTransform(int outputSetId, int[] elemIds, double[] orientVec);
      
        /// <summary>
        /// GetNodeForces
        /// </summary>
        bool GetGridPointForces(int outputSetId, ref int[] ids, ref double[][,] values);

        /// <summary>
        /// GetStrainEnergy
        /// </summary>
        bool GetStrainEnergy( int outputSetId, ref int[] ids, out double[][] values);
       
        /// <summary>
        /// GetElementalResultValues
        /// </summary>
        bool GetPlaneElemenentForces( int outputSet, ref int[] ids, ref double[,][] values);
        /// <summary>
        /// GetAvailableAnalysisSetInformation
        /// </summary>
        bool GetAnalysisSets( out int[] ids, out string[] titles);

       
        /// <summary>
        /// Get id and titles as string of constraints
        /// </summary>
        bool GetConstraints( ref int[] ids, ref string[] titles);

        /// <summary>
        /// Get id and titles as string of LoadSets.
        /// </summary>
        bool GetLoads(ref int[] ids, ref string[] titles);

        /// <summary>
        /// Get Magnification factor of current active view.
        /// </summary>
        double GetMagnificationFactor();

        /// <summary>
        /// Get id and titles as string of Materials in the model.
        /// </summary>
        bool GetMaterials( ref int[] ids, ref string[] titles);

        /// <summary>
        /// Get id and titles as string of properties in the model.
        /// </summary>
        bool GetProperties(ref int[] ids, ref string[] titles);

        /// <summary>
        /// Gets properties of a given material
        /// </summary>
        double[] GetMaterialProperties(int materialId);

        /// <summary>
        /// Get model data
        /// </summary>
        /// <param name="xyz">X,Y and Z coordinates of a node.</param>
        bool GetNodes(ref int[] ids, ref double[] xyz);

        /// <summary>
        /// GetAvailableOutputSetInformation
        /// </summary>
        bool GetOutputSets( ref int[] ids, ref string[] titles , bool readSetValues, ref double[] setValues);
        /// <summary>
        /// GetGlobalBeamVector
        /// </summary>
        double[] GetGlobalBeamVector(int elemId, double[] localVector);

        /// <summary>
        /// Every out parameter must be assigned by an implementation before it returns, even when
        /// it returns false, as the language requires.
        /// </summary>
        bool GetPropertyFields(       int propId,
                                 out double[] pVal, //'Value for property following property methods.
                                 out int[] flag, //Flags for property following property methods.
                                 out int matlId, //Material ID for property
                                 out int type, //Property type number, Use one of the constants above.// utype as FeElementType
                                 out double[] outline, //Outline Data
                                 out int propColor);//Color of property in database


        /// <summary>
        /// Returns parallel arrays: count gives how many leading entries of ids, propertyIDs and
        /// elemType are valid, and the inline comments describe how topology, orient, nodes,
        /// releases and offsets are laid out for each element.
        /// </summary>
        bool GetElementList( FemElementType type,
                                    ref int count, //Number of elements returned
                                    ref int[] ids, //IDs of the elements
                                    ref int[] propertyIDs, //Property IDs of each element elemType()
                                    ref FemElementType[] elemType, //Element type. One of the "FT_*" constants
                                    ref int[] topology, //Topology.  ID*9+Topology gives element connection from Femap constant Connection types
                                    ref double[] orient, //Orientation vector of the element. First 3 “are the xyz-components
                                                  //of the element’s orientation vector. Fourth is the orientation angle in degrees.
                                    ref int[] orientId, //Orientation coord system id
                                    ref int[] nodes, //Node IDs. First n (determined by the Topology) are the node ids for the element. 
                                                //If it is a weld, then all remaining data is weld data.
                                    ref int[] elRelease,// Release flag R1.  If Releases are on (i.e., flag=2 ) then this is released end 1 information.
                                                //   If Releases are off (i.e., flag=1 ), release set to 0. Same thing for R2
                                    ref double[] elOffset,// Offset 1.  If Offsets are on ( i.e., flag is 3 or 4), then this is end 1 offset information,
                                                //  if offsets are off (flag is 1 or 2) then offset =0. Same for offset 2
                                    ref int[] layers); // Layers   

        /// <summary>
        /// Takes a raw byte type code instead of EntityType, so the value is passed straight
        /// through without enum checking.
        /// </summary>
        int[] GetEntityIDs( byte type);
        

        /// <summary>
        /// ImportGroupType picks elements, nodes or both; the jagged result gives one row of entity
        /// IDs for each group ID passed in.
        /// </summary>
        bool GetMultipleGroups( int[] groupIDs, ImportGroupType entityType, ref int[][] entitiesIDs);
        
        /// <summary>
        /// Unlike GetMultipleGroups, this takes EntityType and reads from a single group.
        /// </summary>
        bool GetEntitiesFromGroup( int groupId, EntityType entityType, ref int[] entitiesIDs);

        /// <summary>
        /// GetElementsByType
        /// </summary>
        bool GetElementsByType( int[] types, ref int[] elementIDs);
       
        /// <summary>
        /// GetElementsByShape
        /// </summary>
        bool GetElementsByShape( int[] shapes, ref int[] elementIDs);

        /// <summary>
        /// GetEntityTitle
        /// </summary>
        bool GetEntityTitle( TitledEntityType type, int id, ref string title);

        /// <summary>
        /// OutputVectorRequestArray
        /// </summary>
        bool GetOutputVector( int outputSetId, int outputVectorId, ref int location, ref int[] entities, ref double[] values, ref string title);

        /// <summary>
        /// GetConnectors
        /// </summary>
        bool GetConnectors( out int[] ids, ref string[] titles);

        /// <summary>
        /// GetConnectorProperties
        /// </summary>
        bool GetConnectorProperties( ref int[] ids, ref string[] titles);

        /// <summary>
        /// GetConnectorRegions
        /// </summary>
        bool GetConnectorRegions( ref int[] ids, ref string[] titles);

        /// <summary>
        /// GetNodalResultVector, get a vector of results for the given output set, 
        /// result type and result index corresponding to a node
        /// </summary>
        bool GetNodalResultVector(int outputSet, ResultCategory category, int resultIndex, ref double[] values, ref int[]ids);

        /// <summary>
        /// The only result reader here that returns an int rather than a bool; the contract does
        /// not say what that count or status code means.
        /// </summary>
        int GetResultsFromOutput(int outputSet, int outputId, ref double[] values, ref int[] ids);

        /// <summary>
        /// topologies is an input, separate from the ref ids and values, so a caller can restrict
        /// or describe the plate topologies to read.
        /// </summary>
        bool GetPlateStress(ResultCategory category, int outputSet, ref int[] ids, ref double[,][] values, int[] topologies);

        /// <summary>
        /// The *OutputStressCount properties further down are declared together with these stress
        /// readers; the contract does not link them to the width of each values row.
        /// </summary>
        bool GetBeamStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values);

        /// <summary>
        /// Reads three element families in one call into three separate ID and value array pairs,
        /// each pair being parallel.
        /// </summary>
        bool GetLineStresses(int outputSet, ref int[] beamIDs, ref double[][] beamValues, ref int[] barIDs, ref double[][] barValues, ref int[] rodTubeIDs, ref double[][] rodTubeValues);

        /// <summary>
        /// endAValues and endBValues line up by index with beamIDs.
        /// </summary>
        bool GetBeamAxialForces(int outputSet, ref int[] beamIDs, ref double[] endAValues, ref double[] endBValues);

        /// <summary>
        /// Solid results use a two-dimensional jagged layout like the plate reader, not the
        /// one-dimensional rows used for beams, bars and rods.
        /// </summary>
        bool GetSolidStress( ResultCategory category, int outputSet, ref int[] ids, ref double[,][] values);

        /// <summary>
        /// Bar and rod/tube stresses come back as one row of values per element ID.
        /// </summary>
        bool GetBarStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values);

        /// <summary>
        /// Same layout as GetBarStress, with one row per element ID.
        /// </summary>
        bool GetRodTubeStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values);

        /// <summary>
        /// Read-only counts with no setter, so each value is fixed by the implementation.
        /// </summary>
        int BeamOutputStressCount { get; }

        /// <summary>
        /// See BeamOutputStressCount.
        /// </summary>
        int BarOutputStressCount { get; }

        /// <summary>
        /// See BeamOutputStressCount.
        /// </summary>
        int SolidOutputStressCount { get; }

        /// <summary>
        /// See BeamOutputStressCount.
        /// </summary>
        int PlateOutputStressCount { get; }

        /// <summary>
        /// See BeamOutputStressCount.
        /// </summary>
        int RodTubeOutputStressCount { get; }

        /// <summary>
        /// Place Node,element,element faces, grid load
        /// </summary>
        bool PutLoadMesh(int loadSetId, int[] entitiesIds, int type, int[] dof, double[] values, int[] functions);

        /// <summary>
        /// Get summed force and moments out of element and root force and moments
        /// </summary>
        /// <param name="centerForce"> 3 element vector, X Y and Z components of force</param>
        bool GetAllSummedForces(int[] elementsIds, double[] centerForce, out double[] summedForces);

        /// <summary>
        /// GetSumOfForces
        /// </summary>
        bool GetSumOfForces(int loadSetId, ref double forceX, ref double forceY, ref double forceZ);

        /// <summary>
        /// GetSumOfForcesAndMoments
        /// </summary>
        bool GetSumOfForcesAndMoments(int loadSetId,
                                      ref double forceX,
                                      ref double forceY,
                                      ref double forceZ,
                                      ref double momentX,
                                      ref double momentY,
                                      ref double momentZ,
                                      int coordSysId);

        /// <summary>
        /// CreateProperty
        /// </summary>
        bool CreateProperty(FemPropertyType propType, string title, int materialId, ref int propId);

        /// <summary>
        /// Create a new femapView
        /// </summary>
        bool CreateFemapView(ref int id, string title);

        /// <summary>
        /// Put material
        /// </summary>
        bool PutMaterial( int id, string title, double[] props);

        /// <summary>
        /// GetBeamYzVector
        /// </summary>
        bool GetBeamYzVector( int elemId, ref double[] yVector, ref double[] zVector);

        /// <summary>
        /// Put constraint Node constraint
        /// </summary>
        bool PutConstraint( int id, string title, int[] nodeIDs, int[] nodesDof, bool empty);

        /// <summary>
        /// Put title
        /// </summary>
        bool PutTitle( TitledEntityType titledType, int id, string title);

        /// <summary>
        /// Select elements by active focused on a coordinate on a specified
        /// axis
        /// </summary>
        /// <param name="axis">X=1, Y=2, Z=3</param>
        bool GetElementsByCoordinate(int axis, double coordinate, ref int[] ids, double tolerance);

        /// <summary>
        /// UpdateElementProp
        /// </summary>
        bool UpdateElementProp( int[] elemId, int propId);

        /// <summary>
        /// Three overloads follow: this one makes a group of one entity type, the next makes
        /// several groups in one call, and the third only makes a titled group. groupId is passed
        /// by ref so the created ID can be returned.
        /// </summary>
        bool PutGroup(EntityType type, int[] entityIDs, ref int groupId, string groupTitle);

        /// <summary>
        /// entityIDs and groupTitles are taken to be parallel, with one ID array for each title; no
        /// group ID is handed back.
        /// </summary>
        bool PutMultipleGroups(EntityType type, int[][] entityIDs, string[] groupTitles);

        /// <summary>
        /// Creates or reuses a group by title only, with no entities attached.
        /// </summary>
        bool PutGroup(ref int groupId, string groupTitle);

        /// <summary>
        /// recreateOutput is a flag given by the caller; the contract does not say what happens to
        /// an existing set.
        /// </summary>
        bool PutOutputSet(string title, ref int id, bool recreateOutput);

        /// <summary>
        /// Interactive pick of a point; xyz is returned by ref.
        /// </summary>
        bool SelectCoords(string title, ref double[] xyz);

        /// <summary>
        /// Same ID and title pair pattern as GetLoads and GetMaterials.
        /// </summary>
        bool GetGroups(ref int[] ids, ref string[] titles);

        /// <summary>
        /// Same ID and title pair pattern as GetGroups.
        /// </summary>
        bool GetLayers(ref int[] ids, ref string[] titles);

        /// <summary>
        /// Same ID and title pair pattern as GetGroups.
        /// </summary>
        bool GetCoordinateSystems(ref int[] ids, ref string[] titles);

        /// <summary>
        /// DeleteText
        /// </summary>
        bool DeleteText();

        /// <summary>
        /// PutMultipleText
        /// </summary>
        bool PutMultipleText( string[] textValues, double[] coordinates, int groupId, bool rememberLabels);

        /// <summary>
        /// pointerCoordinates and propIDs are given alongside textValues; the contract does not fix
        /// their lengths relative to each other.
        /// </summary>
        bool PutMultipleLabels(string[] textValues, double[] coordinates, double[] pointerCoordinates, int[] propIDs, int groupId);

        /// <summary>
        /// PutMultipleText
        /// </summary>
        bool PutMultipleText( string[]textValues, double[] coordinates, int groupId, JointType jointtype);

        /// <summary>
        /// PutText
        /// </summary>
        bool PutText(string text, double x, double y, double z, ref int textId, bool drawPointer, double pointerPositionX, double pointerPositionY
                    , double pointerPositionZ, EViewColor color, bool allViews, bool drawBorder, EViewColor borderColor, EViewColor backgroundColor, int fontId);

        /// <summary>
        /// Colours here are plain ints, while the other PutText overload takes EViewColor.
        /// </summary>
        bool PutText( string textValue, double[] coordinates, int groupId, bool rememberLabels, int bgColor, int textColor);

        /// <summary>
        /// Each text has its own coordinate row and background, text and frame colour, all indexed
        /// alongside textValues.
        /// </summary>
        bool PutTexts(string[] textValues, double[][] coordinates, int groupId, bool rememberLabels, int[] bgColors, int[] textColors, int[] frameColors, int fontId);               

        #endregion
        #region Modify
        /// <summary>
        /// DeleteEntity
        /// </summary>
        bool DeleteEntity( EntityType type, int id);

        /// <summary>
        /// DeleteEntities
        /// </summary>
        bool DeleteEntities( EntityType type, int[] ids,   ref bool[] isRemoved);

        /// <summary>
        /// PutEntityTitle
        /// </summary>
        bool PutEntityTitle( TitledEntityType type, int id, string title);

        /// <summary>
        /// PutProp
        /// </summary>
        bool PutProp( int propId, string title, int materialId,
                                    double[] props, int[] flags);

        /// <summary>
        /// create body loading
        /// </summary>
        bool PutBodyLoad(double ax, double ay, double az, ref int id);

        /// <summary>
        /// Create a new Loadset
        /// </summary>
        bool PutLoadSet(string title, ref int id);

        /// <summary>
        /// Create a mass property
        /// </summary>
        bool PutMassProp(string title, double massX, double massY, double massZ, ref int massPropId);

        /// <summary>
        /// Returns an array directly instead of a bool plus a ref result, so failure cannot be told
        /// apart from an empty result by the return type alone.
        /// </summary>
        int[] GetMassNodes(int[] elementIDs);

        /// <summary>
        /// Create a mass element
        /// </summary>
        bool PutMassElement(int propId, int nodeId, ref int elementId);

        /// <summary>
        /// Create a rigid element
        /// </summary>
        bool PutRigidElement(int masterNodeId, int[] nodes, ref int elemId, bool[] masterDof, bool[] slaveDof);


        /// <summary>
        /// Put nodal load
        /// </summary>
        /// <param name="nodeIDs">Node ids</param>
        /// <param name="forces">6-value loading applied to each node with specified dof values.</param>
        /// <param name="forceType">1:Force , 
        ///                         2:Moment,
        ///                        3:Displacement,
        ///                        4:Rotation,
        /// </param>
        /// <param name="title">Title of loadset</param>
        bool PutNodalLoadSet(int[] nodeIDs, double[] forces, EForceType forceType, string title, ref int id);

        /// <summary>
        /// One flag turns the legend on or off; the legend's contents are set through DrawLegend
        /// and SetLegendLimits.
        /// </summary>
        bool DisplayLegend(bool showLegend);

        /// <summary>
        /// Evaluate property at the material zone level
        /// </summary>
        bool EvaluateProperty(int propertyId,  ref double warping,  ref double yOffset,  ref double zOffset);

        /// <summary>
        /// Create a set of nodal forces/enforced displacements for list of nodes, each with its own coordinate system.
        /// </summary>
        /// <param name="nodeIDs">List of node IDs to apply force or enforced displacement to.</param>
        /// <param name="forces">List of Force vectors.</param>
        /// <param name="cSystems">Coordinate Systems for each node.</param>
        /// <param name="title">Title of output.</param>
        /// <param name="id">Output Set ID created. (if random id, put -1)</param>
        bool PutNodalLoadSet(int[] nodeIDs, List<List<double[]>> forces, List<int> cSystems, string title, ref int id);

        /// <summary>
        /// Create a load defined by a set of nodal forces/enforced displacements.
        /// </summary>
        /// <param name="nodeIDs">List of node IDs to apply force or enforced displacement to.</param>
        /// <param name="forces">List of Force vectors.</param>
        /// <param name="loadSetTitle">Title of loadset</param>
        /// <param name="loadDefinitionTitle">Title of loaddefinition</param>
        /// <param name="id">Output Set ID created. (if random id, put -1)</param>
        bool PutNodalLoadDefinition(int[] nodeIDs, double[] forces, EForceType forceType, string loadSetTitle, string loadDefinitionTitle, ref int id);

        /// <summary>
        /// Create a node from coordinates
        /// </summary>
        bool PutNode(double[] xyz, ref int nodeId);

        /// <summary>
        /// Put distributed load
        /// </summary>
        bool PutDistributeLoadSet(int[] elementIDs, double[] forces, string title, ref int id);

        /// <summary>
        /// PutPressureLoadSet
        /// </summary>
        bool PutPressureLoadSet(int[] elementIDs, double[] pressures, int[] faces, double[] direction, string title, ref int id);

        /// <summary>
        /// Three combination methods follow with the same signature; itemIDs and factors are
        /// parallel, one factor for each combined item.
        /// </summary>
        bool PutLoadSetCombination(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId);

        /// <summary>
        /// Same arguments as PutLoadSetCombination; only the method name tells the two apart.
        /// </summary>
        bool PutLoadSetReferenceCombination(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId);

        /// <summary>
        /// Same signature again; itemIDs here name FEM loads, as the method name says.
        /// </summary>
        bool CombineFemLoads(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId);

        /// <summary>
        /// IsEmptyPlot
        /// </summary>
        bool IsEmptyPlot( int outputId, int vectorId, int[] entities, PlotLimit limitType, double minimum, double maximum, bool absolute);

        /// <summary>
        /// DisplayPlot
        /// </summary>
        bool DisplayPlot( int plotType, int outputSetId, int outputVectorId, int deformVectorId,
                                  int[] nodeIDs, int[] elementIDs, int groupId, bool doubleSided, 
                                  int additionalVectorId, bool bringToFront);

        /// <summary>
        /// IsVectorExist
        /// </summary>
        bool IsVectorExist( int outputSetId, int outputVectorId);

        /// <summary>
        /// CheckOnExistingDaltedorGroupOrPutNew
        /// </summary>
        bool CheckOnExistingDaltedorGroupOrPutNew(ref int id);

        /// <summary>
        /// CheckOnExistingDaltedorOutputSetOrPutNew
        /// </summary>
        bool CheckOnExistingDaltedorOutputSetOrPutNew(ref int id);

        /// <summary>
        /// HighLightElement
        /// </summary>
        bool HighlightElements(int[] elementIDs, int highlightcolor,int notdefinedColor);

        /// <summary>
        /// Returns a System.Drawing.Bitmap, which is IDisposable, so the caller owns it and should
        /// dispose it.
        /// </summary>
        System.Drawing.Bitmap CaptureGraphicWindow();
        /// <summary>
        /// Plot entities based on values
        /// </summary>
        bool PlotEntities(int[] entities, double[] values, EntityTypeNe entType, string outputSetTitle, string outputTitle, int[] elements, int groupId);
        /// <summary>
        /// Returns an int rather than a bool; its meaning is not defined by the contract.
        /// </summary>
        int DrawLegend(string text, int x, int y, int h, int v, int fontId);

        /// <summary>
        /// minId and maxId return the entity IDs where the extreme values occur.
        /// </summary>
        bool GetMinMaxPlotValues(ref double min, ref int minId, ref double max, ref int maxId);

        /// <summary>
        /// PlotNodalResult
        /// </summary>
        bool PlotNodalResult(string title, string outputSetTitle, ref int outputSetId, int outputVectorId,
                                     int deformVectorId, ForceDirection forceDirection, int[] nodeIDs,
                                     int[] elemIDs, double[] values, double[] valueX, double[] valueY,
                                     double[] valueZ, PlotType plotType, int groupId, bool bringToFront);

        /// <summary>
        /// Raw byte limit type; compare IsEmptyPlot, which takes a PlotLimit enum.
        /// </summary>
        bool SetPlotLimits(byte type, double minimum, double maximum, bool absolute);

        /// <summary>
        /// SetDataConversion
        /// </summary>
        bool SetDataConversion( bool noAveraging, byte conversion, bool useElementCorner);

        /// <summary>
        /// PlotElementalResult
        /// </summary>
        bool PlotElementCriteria(ref int outputId, int outputVectorId, int deformVectorId, string outputSetTitle,
                                                    string vectorTitle, int[] ids, double[] values, int[] displayElemIDs,
                                                    int groupId, bool bringToFront);

        /// <summary>
        /// PlotElementalResult
        /// </summary>
        bool PlotElementGroups(ref int outputId, int outputVectorId, string outputSetTitle,
                                                    string vectorTitle, int[] ids, double[] values,
                                                    int groupId, bool bringToFront);

        /// <summary>
        /// PlotElementalContour
        /// </summary>
        bool PlotElementalContour(ref int outputSetId, ContourPlotData contourData, string outputSetTitle, string outputVectorTitle,
                                       int[] planeIDs, double[][] planeValues, int[][] planePointIDs, double[][] planePointValues,
                                       int[] solidIDs, double[] solidValues, int[][] solidPointIDs, double[][] solidPointValues);


        /// <summary>
        /// PlotProperty
        /// </summary>
        bool PlotProperty(int propertyId, DisplayMethod previewMode, bool autoScale,
                                                 bool thickness, int groupId, bool bringToFront, int[] ids);

        /// <summary>
        /// Same parameters as PlotProperty, keyed by material instead.
        /// </summary>
        bool PlotMaterial(int materialId, DisplayMethod previewMode, bool autoScale, bool thickness, int groupId, bool bringToFront, int[] ids);

        /// <summary>
        /// View toggles in this group take one bool and return success.
        /// </summary>
        bool ShowThickness(bool show);

        /// <summary>
        /// Takes no arguments, so it acts on the current view and model.
        /// </summary>
        bool PlotBeamBarRelease();

        /// <summary>
        /// PreviewEntities
        /// </summary>
        bool PreviewEntities(EntityType entityType, int[] ids, DisplayMethod previewMode, bool autoscale, bool showIDs, int groupId, bool showThickness, bool bringToTop);

        /// <summary>
        /// PlotNodes and PlotElements are each overloaded; these versions show entities, and the
        /// later ones plot values.
        /// </summary>
        bool PlotNodes( int[] nodes,
                                  int[] elements,
                                  int groupId);

        /// <summary>
        /// showEntityId switches ID labels on.
        /// </summary>
        bool PlotElements( int[] elements,
                                    int groupId,bool showEntityId);

        /// <summary>
        /// Shows a load and a constraint together in the given model group.
        /// </summary>
        bool PlotILoad(int femLoadId, int constraintId, int modelGroupId);

        /// <summary>
        /// nodeIds is passed by ref, so the constrained nodes can be returned to the caller.
        /// </summary>
        bool PreviewConstraint(int constraintSetId, ref int[] nodeIds, bool bringToTop, int groupId);

        /// <summary>
        /// elems and values are taken as parallel arrays, plotted in a named output set and vector.
        /// </summary>
        bool PlotElements(string outputSetName, string vectorName, int[] elems, PlotType plotType, double[] values);
        /// <summary>
        /// Nodal counterpart of the value-plotting PlotElements overload.
        /// </summary>
        bool PlotNodes(string name, string outputName, int[] nodes, PlotType plotType, double[] values);

        /// <summary>
        /// ids is passed by ref, so the related entities added when addRelatedEntities is true can
        /// come back to the caller.
        /// </summary>
        bool PreviewEntitiesWithRelatedEntities(EntityType entityType, ref int[] ids, bool hightlight, int groupId, bool bringToTop, bool showEntityId, bool showFullModel, bool addRelatedEntities);

        /// <summary>
        /// Same as PreviewEntitiesWithRelatedEntities but without adding related entities.
        /// </summary>
        bool PreviewEntity(EntityType entityType, ref int[] ids, bool hightlight, int groupId, bool bringToTop, bool showEntityId, bool showFullModel);

        /// <summary>
        /// direction is a vector applied to every listed element.
        /// </summary>
        bool UpdateElementDirection(int[] elementIDs, double[] direction);

        /// <summary>
        /// Shows one load in the given group.
        /// </summary>
        bool PreviewFemapLoad(int loadId, bool bringToTop, int groupId);

        /// <param name="lines">Selected X-Y curves</param>
        /// <param name="color">Colors for selected curves</param>
        System.Drawing.Bitmap GetXyGraphicImage(int[] lines, int[] outputVectorIDs, int[] entityIDs, int[] color, bool bringToFront, int[] setRange, EViewMode viewMode);
       #endregion
        #region View Commands

        /// <summary>
        /// The int arrays are view option tables, matching those used by GetViewOptions,
        /// SetViewOptions and Import; femapViewId selects the target view.
        /// </summary>
        bool Apply(int[] draw, int[] color, int[] colorMode, int[] label, int transparency, PlotType plotType, double maximum, double minimum,
                    double deformedRelScale, double actual, int digits, EDeformedFormat deformedFormat, int[] contourColor, bool whiteBackground, int femapViewId);

        /// <summary>
        /// CopyViewSettingsToActiveView
        /// </summary>
        bool CopyViewSettingsToActiveView( int femapViewId, int activeViewId, int groupId);

        /// <summary>
        /// SetLegendLimits
        /// </summary>
        bool SetLegendLimits( int legendMode, double min, double max, int numberOfLevels);

        /// <summary>
        /// SetPlotViewSpecialOptions
        /// </summary>
        bool SetPlotViewSpecialOptions();
		/// <summary>
		/// results is passed by ref and filled for the given analysis set.
		/// </summary>
		bool GetRequestedResults( int analysisId, ref int[] results);
        /// <summary>
        /// Updates the model.
        /// </summary>
        bool Refresh();

        /// <summary>
        /// All five arrays are filled together and are meant to be given back to SetViewOptions
        /// unchanged.
        /// </summary>
        bool GetViewOptions( ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label, ref int[] contourColor);

        /// <summary>
        /// Counterpart of GetViewOptions; pass arrays with the same layout that call returned.
        /// </summary>
        bool SetViewOptions( int[] draw, int[] color, int[] colorMode, int[] label, int[] contourColor);

        /// <summary>
        /// 0 to 100
        /// </summary>
        bool SetTransperancy(int percent);

        /// <summary>
        /// Shortcut for a white background; SetBackground takes explicit colours.
        /// </summary>
        bool SetBackgroundWhite();

        /// <summary>
        /// Three colours plus shadeBack, matching the values returned by GetViewBackground.
        /// </summary>
        bool SetBackground( int color1, int color2, int color3, bool shadeBack);

        /// <summary>
        /// cx to cz are the centre and rx to rz the rotation; when autoScaleToSelection is true,
        /// the listed elements can take over the framing.
        /// </summary>
        bool SetLocation( double cx,
                                    double cy,
                                    double cz,
                                    double rx,
                                    double ry,
                                    double rz,
                                    double magification, bool autoScaleToSelection, int femapViewId, int[] elementIDs);

        /// <summary>
        /// Counterpart of SetLocation, read from sourceViewId.
        /// </summary>
        bool GetLocation(out double cx, out double cy, out double cz, out double rx, out double ry, out double rz, out double magification, int sourceViewId);

        /// <summary>
        /// solid tells whether shading is in use; the three colours match SetBackground.
        /// </summary>
        bool GetViewBackground(ref bool solid, ref int color1, ref int color2, ref int color3);
        /// <summary>
		/// GetPaletteColor
		/// </summary>
		int GetPaletteColor( int initialColor);

        /// <summary>
        /// The three calls after this one are meant to be used in pairs: RestoreCurrentViewSetting
        /// undoes what was captured here, and StoreDefault goes with RestoreDefault.
        /// </summary>
        bool GetCurrentViewSetting();

        /// <summary>
        /// See GetCurrentViewSetting.
        /// </summary>
        bool RestoreDefault();

        /// <summary>
        /// See GetCurrentViewSetting.
        /// </summary>
        bool RestoreCurrentViewSetting();

        /// <summary>
        /// See GetCurrentViewSetting.
        /// </summary>
        bool StoreDefault();

        /// <summary>
        /// Reads a whole view state from sourceViewId into ref parameters; its shape mirrors Apply,
        /// though deformedRelScale is an int here and a double there.
        /// </summary>
        bool Import(ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label, ref int transparency, ref PlotType plotType, ref double maximum,
                           ref double minimum, ref int deformedRelScale, ref int digits, ref EDeformedFormat deformedFormat, ref int[] contourColor,
                           ref EViewColor windowBackColor, ref EViewColor windowBackColor2, ref EViewColor windowBackColor3,
                           ref bool windowShadeBack, ref bool windowEraseBack, ref int windowShadeHorizon, ref EWindowShadeBackOpt windowShadeBackOpt, int sourceViewId);

        /// <summary>
        /// Show or hide toggle for the active view.
        /// </summary>
        bool ShowNodes(bool show);

        /// <summary>
        /// Show or hide toggle for the active view.
        /// </summary>
        bool ShowLoadAndConstraint(bool show);

        /// <summary>
        /// SetElementColor
        /// </summary>
        /// <param name="elemColor">
        /// Element=0, 
        /// Property=1, 
        /// Material=2,
        /// Color=3 
        /// 
        /// </param>
        bool SetElementColor( ElementColorMode elemColor);

        /// <summary>
        /// GetActiveViewId
        /// </summary>
        int GetActiveViewId();

        /// <summary>
        /// AutoScaleGroup
        /// </summary>
        bool AutoScaleGroup( int[] elemIDs);

        /// <summary>
        /// Counterpart of SetElemViewState, which takes the same four values.
        /// </summary>
        bool GetElemViewState( ref int elemColorMode,
            ref int contourMode, ref List<int> matlColors, ref List<int> propColors);

        /// <summary>
        /// SetElemViewState
        /// </summary>
        bool SetElemViewState( ref int elemColorMode, ref int contourMode, ref List<int> matlColors, ref List<int> propColors);

        /// <summary>
        /// ActivateGroup
        /// </summary>
        bool ActivateGroup( int id);

        /// <summary>
        /// freeEdges is filled by ref for the listed elements.
        /// </summary>
        bool GetFreeEdges( int[] elementIDs, ref int[] freeEdges);

        /// <summary>
        /// Sets only the plot type of the current view.
        /// </summary>
        bool SetPlotType( PlotType plotType);

        /// <summary>
        /// Gives every listed property the same material.
        /// </summary>
        bool SetPropertiesMaterials( int[] propertiesIDs, int materialId);

        /// <summary>
        /// Takes no arguments and acts on the current display.
        /// </summary>
        bool SetNoMagenta();

        /// <summary>
        /// coordinates give the cut position along direction within the group.
        /// </summary>
        bool SliceSolid(int groupId, int direction, double[] coordinates);

        
        
        /// <summary>
        /// Brings the program window to the front or sends it back.
        /// </summary>
        bool BringToTop( bool toTop);

        /// <summary>
        /// Creates a group of entities between minVal and maxVal along coordClipDir and returns its
        /// ID by ref.
        /// </summary>
        bool PutClippingGroup(string title,double minVal,double maxVal, int coordClipDir, ref int groupId);

        /// <summary>
        /// Overload of ActivateGroup(int) with an extra automaticAdd flag.
        /// </summary>
        bool ActivateGroup(int groupId, bool automaticAdd);

        /// <summary>
        /// center and rotation are 3-element arrays, matching the separate values taken by
        /// SetLocation.
        /// </summary>
        bool SetCurrentView(string title, double[] center, double[] rotation, double magnification);

        /// <summary>
        /// Takes no arguments and returns the view to a stored state.
        /// </summary>
        bool RestoreView();

        /// <summary>
        /// Create an ADD script safe view
        /// Button labels etc visible, Title visible,Toolbar areas visible,
        /// Labels visible, Base Colors
        /// </summary>
        bool SetDefaultReportViewSetting();
        /// <summary>
        /// SetDefaultModelViewSetting
        /// </summary>
        bool SetDefaultModelViewSetting();

        /// <summary>
        /// Takes no arguments and restricts the display to elements.
        /// </summary>
        bool ShowOnlyElements();
        #endregion
   
        #region Selection
        /// <summary>
        /// SelectEntity
        /// </summary>
        bool SelectEntity( byte entityType, string title, ref int id);

        /// <summary>
        /// SelectEntities
        /// </summary>
        bool SelectEntities( byte entityType, string title, ref int[] ids, ref int count);

        /// <summary>
        /// Same as SelectEntities, with the name also calling for sorting of the result.
        /// </summary>
        bool SelectSortEntities(byte entityType, string title, ref int[] ids, ref int count);

        /// <summary>
        /// SelectVector
        /// </summary>
        double[] SelectVector( string title);

        /// <summary>
        /// Overload that returns the vector by ref and reports success, unlike the overload that
        /// returns the array directly.
        /// </summary>
        bool  SelectVector(string title, ref double[] vector);

        /// <summary>
        /// SelectId
        /// </summary>
        int SelectId( byte type, string title);
        #endregion
   
        #region SummaryData
        /// <summary>
        /// GetMinEntityId
        /// </summary>
        int GetMinEntityId( EntityType type);

        /// <summary>
        /// GetMaxEntityId
        /// </summary>
        int GetMaxEntityId( EntityType type);

        /// <summary>
        /// GetEntityExist
        /// </summary>
        bool GetEntityExist( EntityType type, int id);

        /// <summary>
        /// GetEntityCount
        /// </summary>
        int GetEntityCount( EntityType type);

        /// <summary>
        /// GetEntityDeletable
        /// </summary>
        bool GetEntityDeletable( EntityType type, int id);

        /// <summary>
        /// GetNextEmptyId
        /// </summary>
        int GetNextEmptyId( EntityType type);

        /// <summary>
        /// GetActiveId
        /// </summary>
        int GetActiveId( EntityType type);

        /// <summary>
        /// ActiveViewId
        /// </summary>
        int ActiveViewId {get;}

        #endregion

        #region Model Main

        /// <summary>
        /// IsModelOptimized
        /// </summary>
        bool IsModelOptimized();

        /// <summary>
        /// GetModelCenter
        /// </summary>
        bool GetModelCenter( ref double x, ref double y, ref double z);

        /// <summary>
        /// GetMinMaxCoordinates
        /// </summary>
        bool GetModelMinMaxCoordinates( ref double[] min, ref double[] max);

        /// <summary>
        /// GetActiveModelPath
        /// </summary>
        bool GetActiveModelPath( ref string modelFileName, ref string errMessage);

        /// <summary>
        /// GetForceBalance
        /// </summary>
        bool GetForceBalance( int outputSetId, int[] nodeIDs,
                                       ref List<double[]> forces);

        /// <summary>
        /// CalculateMass has two overloads: by element list or by material ID.
        /// </summary>
        double CalculateMass(IList<int> elementIDs);

        /// <summary>
        /// Calculates mass of given material
        /// </summary>
        /// <param name="materialId">id of material</param>
        double CalculateMass(int materialId);


        /// <summary>
        /// Calculates CoG of given model. uses only Mass and Non structural Mass.
        /// Not depends on the Properties' "Nonstructural Mass" attribute.
        /// </summary>
        /// <param name="elementIDs">Element ids vector</param>
        /// <param name="coGx">variable will contain cog.x()</param>
        /// <param name="coGy">variable will contain cog.y()</param>
        /// <param name="cogZ">variable will contain cog.z()</param>
        bool CalcualteCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ);

        /// <summary>
        /// Calculates mass and Cog of given model. uses only Mass and Non structural Mass.
        /// Not depends on the Properties' "Non structural Mass" attribute.
        /// </summary>
        /// <param name="elementIDs">Element ids vector</param>
        /// <param name="coGx">variable will contain cog.x()</param>
        /// <param name="coGy">variable will contain cog.y()</param>
        /// <param name="cogZ">variable will contain cog.z()</param>
        /// <param name="mass">variable will contain calculated mass</param>
        bool CalculateMassAndCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ, ref double mass);

        /// <summary>
        /// CalculateMassAndCogExceptOtherProp
        /// </summary>
        bool CalculateStructMassAndCog(int[] elementIDs, ref double[] coG, ref double mass);

        /// <summary>
        /// ConvertEnToEntityEnum
        /// </summary>
        EntityType ConvertEnToEntityEnum( EntityTypeNe entityType);

        /// <summary>
        /// MoveModelToGroup
        /// </summary>
        bool MoveModelToGroup( int groupId);

        /// <summary>
        /// SetDefaultPlotOptions
        /// </summary>
        bool SetDefaultPlotOptions();

        /// <summary>
        /// Takes no arguments and returns only a success flag.
        /// </summary>
        bool CogText();
        #endregion

        #region Toolbar

        /// <summary>
        /// When overrideExisting is false, an existing toolbar of the same name is left in place.
        /// </summary>
        bool CreateToolbar( string toolbarName, bool overrideExisting);

        /// <summary>
        /// Counterpart of CreateToolbar for bulk clean-up.
        /// </summary>
        bool RemovePreviousToolbars();

        /// <summary>
        /// Removes a single named toolbar.
        /// </summary>
        bool RemoveToolbar( string toolbarName);

        /// <summary>
        /// argument and bitmapPath are handed to the toolbar command as given.
        /// </summary>
        bool AddCommandToToolbar( string toolbarName, string commandName, string commandDescription, string argument, string bitmapPath);

        /// <summary>
        /// Like AddCommandToToolbar, with a separate toolFileName.
        /// </summary>
        bool AddCustomCommandToToolbar( string toolbarName, string commandName, string commandDescription, string toolFileName, string argument, string bitmapPath);

        /// <summary>
        /// Renumbers every entity of the given type, so any IDs held before the call may be stale
        /// afterwards.
        /// </summary>
        bool RenumberEntities( EntityType entityType);

        /// <summary>
        /// femapEvent is a raw event code and pathToExe is the program to register for it.
        /// </summary>
        bool CreateCallBack( int femapEvent, string pathToExe);

        /// <summary>
        /// Takes no arguments and returns only a success flag.
        /// </summary>
        bool SnapShot();

        /// <summary>
        /// Takes no arguments and returns only a success flag.
        /// </summary>
        bool CheckCoinsidentNodes();

        #endregion

        /// <summary>
        /// DisplayMessage
        /// </summary>
        /// <param name="messageType">
        ///Normal = 0
        ///Highlight
        ///Warning
        ///Error
        ///Command</param>
        bool DisplayMessage( string text, MessageType messageType);


        #region AnalysisMain Methods

        /// <summary>
        /// Connects to active Femap instance
        /// </summary>
        bool EmbedApplication(int handle, bool embed);

        /// <summary>
        /// Returns the version as an int directly; compare the Version property.
        /// </summary>
        int GetVersion();

        /// <summary>
        /// Connect
        /// </summary>
        bool Connect(ref int modelOutputId, bool embed);

        /// <summary>
        /// Checks if model has at least one analysis set.
        /// </summary>
        /// <returns>true - yes,has at least one analysis set,
        /// false - otherwise</returns>
        bool PrepareModel();

        
		/// <summary>
		/// LockModel
		/// </summary>
		bool LockModel();

		/// <summary>
		/// UnlockModel
		/// </summary>
		bool UnlockModel();

        /// <summary>
        /// ActivateModel
        /// </summary>
        bool ActivateModelGroup();

        /// <summary>
        /// Activate default speadsheet model. #1
        /// </summary>
        bool ActivateModel();

        /// <summary>
        /// GetActivateModelId
        /// </summary>
        bool GetActivateModelId(out long modelId);

        /// <summary>
        /// OpenFile
        /// </summary>
        bool OpenFile(string fileName);

        /// <summary>
        /// SaveAs
        /// </summary>
        bool SaveAs(string fileName);

        /// <summary>
        /// Save
        /// </summary>
        bool Save();

        /// <summary>
        /// SetElementColorProperty
        /// </summary>
        bool SetElementColorProperty();

        /// <summary>
        /// RemoveAllOutputSets
        /// </summary>
        bool RemoveAllOutputSets();

        

        /// <summary>
        /// Analyze
        /// </summary>
        bool Analyze(string title, string[] caseTitles,
                               int[] femLoadIDs, int[] constraintIDs,
                               IList<AnalysisOptions> Params, IList<object> values,
                               ref int[][] outputSets, ref double[][] outputSetValues,int[] elements, ref bool abortAnalysis, ref int groupId, bool isInertiaRelief);

        /// <summary>
        /// ImportAnalysis
        /// </summary>
        bool ImportAnalysis( int analysisId, out List< AnalysisOptions> parameters, out List<object> values);

        #endregion
   
        #region OutputVector

        /// <summary>
        /// location is returned by ref; GetOutputVector returns a location value too.
        /// </summary>
        bool GetOutputVectorEntityType( int outputSetId, int outputVectorId, ref int location);

        /// <summary>
        /// SetOutputVector
        /// </summary>
        bool SetOutputVector( ref int outputSetId,
                                     string outputSetTitle,
                                     int vectorId,
                                     string vectorName,
                                     int[] elementIDs,
                                     double[] values);
        #endregion
   
        #region Messages

        /// <summary>
        /// PrintMessage
        /// </summary>
        bool PrintMessage( string message, MessageColor color);
        #endregion

        /// <summary>
        /// Takes two 3-component vectors and returns their cross product through the out parameter.
        /// </summary>
        bool GetVectorCrossProduct(double[] accelerationRotation, double[] vectorB, out double[] totalRotation);

        /// <summary>
        /// Adds one load, scaled by factor, to an existing load set.
        /// </summary>
        bool Combine2FemLoads(int loadToCombineId, double factor, int parentLoadSetId);

        /// <summary>
        /// One face pressure for one element inside an existing load set.
        /// </summary>
        bool CreateLoadMeshFace( int loadSetId, int elementId, int faceId, double pressure);

        /// <summary>
        /// Get sum of all mass elements 
        /// </summary>
        double GetMassOfMassElements();

        /// <summary>
        /// ActivateModelById
        /// </summary>
        bool ActivateModelById(long id);

   }
}
