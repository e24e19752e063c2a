namespace DALTEDOR.FEM
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;

    using DALTEDOR.FemapAPI;
    using global::FEM.Resources;

    using DALTEDOR.FEMInterface;
    using DALTEDOR.FEMInterface.Enums;
    using DALTEDOR.FemapAPI.Enums;

    using SharedResources.Message;
    using MessageType = DALTEDOR.FEMInterface.MessageType;
    using Enums = DALTEDOR.FEMInterface.Enums;

    /// <summary>
    /// Static facade over one shared FEM connection. Every member goes through the single
    /// _femProgram instance, so a Connect call swaps the connection for all callers at once.
    /// </summary>
    public class FemApplication
    {
        private static IFemProgram _femProgram;
        private static bool _embedInFemap;

        // Only used when XYZ Analysis DLL is used as a standalone command
        public static bool EmbedInFemap
        {
            get
            {
                return _embedInFemap;
            }
            // The flag is stored before it is pushed to the live connection. A later Connect reads
            // the stored value, so setting it while disconnected still takes effect once a
            // connection exists.
            set
            {
                _embedInFemap = value;
                // Failures while pushing Embed to the connection are swallowed. The stored flag
                // stays set even if the live connection did not accept it.
                try
                {
                    if (_femProgram != null)
                    {
                        _femProgram.Embed = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public static bool IsTrialLicense;
        public static bool IsEducationalLicense = false;
        public static bool UseWhiteSquare = false;

        private static string _companyName;

        /// <summary>
        /// Each read of this property re-activates the model. A null check followed by a call
        /// therefore activates it twice, and the getter returns null only when no connection was
        /// ever made.
        /// </summary>
        private static IFemProgram FemProgram
        {
            get
            {
                if (_femProgram != null)
                {
                    // Always activate model. Needed for making sure all stuff works when doing multiple tasks with the same DLL/verifier.
                    _femProgram.ActivateModel();
                }
                return _femProgram;
            }
        }

        /// <summary>
        /// Derived from the length of the constant output list, so it always matches the number of
        /// beam stress columns defined in Constants.
        /// </summary>
        public static int BeamOutputStressCount
        {
            get
            {
                return (Constants.BeamStressOutput.Count());
            }
        }

        public static int BarOutputStressCount
        {
            get
            {
                return (Constants.BarStressOutput.Count());
            }
        }

        public static int RodTubeOutputStressCount
        {
            get
            {
                return (Constants.RodTubeStressOutput.Count());
            }
        }

        #region delegates

        /// <summary>
        /// Signature shared by all watermark steps. Each step takes the bitmap, may draw on it, and
        /// returns it.
        /// </summary>
        private delegate Bitmap AddWatermarkDelegate(Bitmap picture);

        #endregion

        #region FEMAP interface methods

        public static bool DisplayMessage(string text, MessageType messageType)
        {
            if (FemProgram == null)
            {
                return false;
            }
            return FemProgram.DisplayMessage(text, messageType);
        }

        /// <summary>
        /// Reconnects first when no connection exists, so a bring-to-top can still embed after the
        /// connection was dropped.
        /// </summary>
        public static bool EmbedApplication(int handler, bool embed)
        {
            // During a bring to top, it does an embedinapplication where it puts isconnected to false --> need to connect again before a bring to top to femap but to do not break
            // everything after, we stop the function here
            if (null == FemProgram)
                ConnectToFemap();

            // Still null after the reconnect attempt means the connection could not be created,
            // and false is returned without calling into it.
            if (null == FemProgram)
                return false;

            return FemProgram != null && FemProgram.EmbedApplication(handler, embed);
        }

        public static int GetVersion()
        {
            if (FemProgram == null)
            {
                return 0;
            }

            return FemProgram.GetVersion();
        }

        /// <summary>
        /// Always builds a fresh connection object and subscribes its error and message events
        /// before connecting. The previous instance is replaced, not reused.
        /// </summary>
        public static bool Connect(ref int modelOutputId, bool embed)
        {
            try
            {
                _femProgram = new FemapApplication();
                ((FemapApplication)_femProgram).Error += FEMProhram_ErrorMessage;
                ((FemapApplication)_femProgram).DefaultM += FEMProhram_Message;

                // Must run after _femProgram is assigned, so that the setter pushes Embed to the
                // new instance before Connect.
                EmbedInFemap = embed;
                var connected = FemProgram.Connect(ref modelOutputId, embed);
                if (!connected)
                {
                    // On a failed connect the new instance stays assigned, so later calls reach an
                    // unconnected program instead of null.
                    return false;
                }
                FemProgram.ActivateModel();
            }
            catch (Exception)
            {

                // Any exception during construction or connection is reported only as false.
                return false;
            }
            return true;
        }

        // Only use this method when you do not want to embed into Femap
        public static bool Connect2(bool embed)
        {
            try
            {
                _femProgram = new FemapApplication();
                ((FemapApplication)_femProgram).Error += FEMProhram_ErrorMessage;
                ((FemapApplication)_femProgram).DefaultM += FEMProhram_Message;

                // The model output id filled in by Connect is discarded here. Use Connect when the
                // caller needs it.
                var handle = 0;
                EmbedInFemap = embed;
                var connected = FemProgram.Connect(ref handle, embed);
                if (!connected)
                {
                    return false;
                }
                FemProgram.ActivateModel();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static bool OpenFile(string fileName)
        {
            if (FemProgram == null)
            {
                return false;
            }
            return FemProgram.OpenFile(fileName);
        }

        public static bool SaveAs(string fileName)
        {
            if (FemProgram == null)
            {
                return false;
            }
            return FemProgram.SaveAs(fileName);
        }

        public static bool Save()
        {
            if (FemProgram == null)
            {
                return false;
            }

            return FemProgram.Save();
        }

        /// <summary>
        /// Reports id 0 and false when there is no connection.
        /// </summary>
        public static bool GetActivateModelId(out long modelId)
        {
            if (FemProgram == null)
            {
                modelId = 0;
                return false;
            }

            return FemProgram.GetActivateModelId(out modelId);
        }

        public static bool ActivateModelById(long modelId)
        {
            return FemProgram.ActivateModelById(modelId);
        }

        public static bool ActivateModel()
        {
            if (FemProgram == null)
            {
                return false;
            }

            return FemProgram.ActivateModel();
        }

        public static bool LockModel()
        {
            return FemProgram.LockModel();
        }

        public static bool UnLockModel()
        {
            return FemProgram.UnlockModel();
        }

        /// <summary>
        /// Passes the id by reference, so the caller's value is sent in and may be replaced by the
        /// id of an existing or new group.
        /// </summary>
        public static bool CheckOnExistingDaltedorGroupOrPutNew(ref int id)
        {
            return FemProgram.CheckOnExistingDaltedorGroupOrPutNew(ref id);
        }

        public static bool CheckOnExistingDaltedorOutputSetOrPutNew(ref int id)
        {
            return FemProgram.CheckOnExistingDaltedorOutputSetOrPutNew(ref id);
        }

        /// <summary>
        /// Returns false with an error message when the connection was lost. A never-created
        /// connection throws inside the try and also yields false.
        /// </summary>
        public static bool Close()
        {
            try
            {
                if (!FemProgram.Connected)
                {
                    Msg.Errors(SharedResources.Properties.Resources.Femap_ConnectionInterupted, false);
                    return false;
                }

                // Texts are removed before the refresh so the redraw no longer shows them.
                FemProgram.DeleteText();
                FemProgram.Refresh();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static void DeleteText()
        {
            if (FemProgram == null)
            {
                return;
            }

            // Only touches the model while connected, so calling this after a disconnect is a
            // no-op.
            if (FemProgram.Connected)
            {
                FemProgram.DeleteText();
            }
        }

        public static bool GetVectorCrossProduct(double[] vectorA, double[] vectorB, out double[] resultVector)
        {
            return FemProgram.GetVectorCrossProduct(vectorA, vectorB, out resultVector);
        }

        public static bool GetOutputVectorEntityType(int outputSetId, int outputVectorId, ref int location)
        {
            return FemProgram.GetOutputVectorEntityType(outputSetId, outputVectorId, ref location);
        }

        public static bool ShowThickness(bool show)
        {
            return FemProgram.ShowThickness(show);
        }

        public static bool GetElementsByShapes(int[] shapes, ref int[] elementIDs)
        {
            return FemProgram.GetElementsByShape(shapes, ref elementIDs);
        }

        public static bool GetElementsByTypes(int[] types, ref int[] elementIDs)
        {
            return FemProgram.GetElementsByType(types, ref elementIDs);
        }

        public static bool GetFemLoadInfo(int femLoadId, ref List<string> definitionNames, ref List<string> definitionItems, ref List<string> definitionDoFs, ref List<string> definitionAppliedOn, ref List<int> nodes, ref List<int> elements)
        {
            return FemProgram.GetFemLoadInfo(femLoadId, ref definitionNames, ref definitionItems, ref definitionDoFs, ref definitionAppliedOn, ref nodes, ref elements);
        }

        public static bool GetConstraintInfo(int constraintSetId, ref List<string> definitionNames, ref List<string> definitionItems, ref List<string> definitionDoFs, ref List<int> nodes)
        {
            return FemProgram.GetConstraintInfo(constraintSetId, ref definitionNames, ref definitionItems, ref definitionDoFs, ref nodes);
        }

        /// <summary>
        /// Tolerance defaults to 1e-6, so elements are matched within that distance of the given
        /// coordinate along the chosen axis.
        /// </summary>
        public static bool GetElementsByCoordinate(int axis, double coordinate, ref int[] ids, double tolerance = 1e-6)
        {
            if (FemProgram == null)
            {
                return false;
            }
            return FemProgram.GetElementsByCoordinate(axis, coordinate, ref ids, tolerance);
        }

        public static bool GetGroups(ref int[] ids, ref string[] titles)
        {
            if (FemProgram == null)
            {
                return false;
            }
            return FemProgram.GetGroups(ref ids, ref titles);
        }

        public static bool GetLayers(ref int[] ids, ref string[] titles)
        {
            if (FemProgram == null)
            {
                return false;
            }
            return FemProgram.GetLayers(ref ids, ref titles);
        }

        public static bool GetCoordinateSystems(ref int[] ids, ref string[] titles)
        {
            if (FemProgram == null)
            {
                return false;
            }
            return FemProgram.GetCoordinateSystems(ref ids, ref titles);
        }

        /// <summary>
        /// Returns an empty array, not null, when there is no connection, so callers can iterate
        /// the result without a check.
        /// </summary>
        public static int[] GetMassNodes(int[] elementIDs)
        {
            if (FemProgram == null)
            {
                return new int[0];
            }
            return FemProgram.GetMassNodes(elementIDs);
        }

        public static bool GetConnectors(out int[] ids, ref string[] titles)
        {
            return FemProgram.GetConnectors(out ids, ref titles);
        }

        public static bool GetConnectorProperties(ref int[] ids, ref string[] titles)
        {
            return FemProgram.GetConnectorProperties(ref ids, ref titles);
        }

        public static bool GetConnectorRegions(ref int[] ids, ref string[] titles)
        {
            return FemProgram.GetConnectorRegions(ref ids, ref titles);
        }

        /// <summary>
        /// Gets the entity title.
        /// </summary>
        /// <param name="type">type, type of the entity</param>
        /// <param name="id">id, id of the entity to get the title for</param>
        /// <returns>string title, title of the entity</returns>
        // get entity title of default model
        public static string GetEntityTitle(TitledEntityType type, int id)
        {
            // Starts as an empty string, but the ref call overwrites it, so the result is whatever
            // the program reports for the id.
            var title = "";
            FemProgram.GetEntityTitle(type, id, ref title);
            return title;
        }

        public static bool GetAnalysisSets(out int[] ids, out string[] titles)
        {
            return FemProgram.GetAnalysisSets(out ids, out titles);
        }

        /// <summary>
        /// Only Nodes maps to node entities. Every other value of the enum is read as elements.
        /// </summary>
        public static bool GetEntitiesFromGroup(int groupId, Enums.EntityTypeNe entityType, ref int[] entitiesIDs)
        {
            if (entityType == Enums.EntityTypeNe.Node)
            {
                return FemProgram.GetEntitiesFromGroup(groupId, Enums.EntityType.Node, ref entitiesIDs);
            }
            return FemProgram.GetEntitiesFromGroup(groupId, Enums.EntityType.Element, ref entitiesIDs);
        }

        public static bool PutClippingGroup(string title, double minVal, double maxVal, int coordClipDir, ref int groupId)
        {
            return FemProgram.PutClippingGroup(title, minVal, maxVal, coordClipDir, ref groupId);
        }

        public static bool GetEntitiesFromGroup(int groupId, EntityType entityType, ref int[] entitiesIDs)
        {
            return FemProgram.GetEntitiesFromGroup(groupId, entityType, ref entitiesIDs);
        }

        public static bool GetMultipleGroups(int[] groupIDs, ImportGroupType entityType, ref int[][] entitiesIDs)
        {
            return FemProgram.GetMultipleGroups(groupIDs, entityType, ref entitiesIDs);
        }

        public static bool GetLoads(ref int[] ids, ref string[] titles)
        {
            return FemProgram.GetLoads(ref ids, ref titles);
        }

        /// <summary>
        /// The enum is narrowed to a byte for the program call, so its values must fit in 0–255.
        /// </summary>
        public static int[] GetEntityIDs(Enums.EntityType type)
        {
            return FemProgram.GetEntityIDs(Convert.ToByte(type));
        }

        /// <summary>
        /// All outputs are set to empty arrays or -1 before the call, so the caller gets defined
        /// values even when an exception is caught.
        /// </summary>
        public static bool GetProperty(int propId, ref string title, out double[] pval, out int[] flags, out int matlid, out int propType, out double[] outline, out int propColor, int[] materialIDs)
        {
            pval = new double[0];
            flags = new int[0];
            matlid = -1;
            propType = -1;
            outline = new double[0];
            propColor = -1;

            try
            {
                var fieldsRead = FemProgram.GetPropertyFields(propId, out pval, out flags, out matlid, out propType, out outline, out propColor);
                if (!fieldsRead)
                {
                    return false;
                }

                // The title is only read after the property fields were read successfully. On
                // failure the caller's title keeps its previous value.
                FemProgram.GetEntityTitle(TitledEntityType.Prop, propId, ref title);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static bool GetProperties(ref int[] ids, ref string[] titles, ref double[][] pval, ref int[][] flags, ref int[] propType, ref double[][] outline, ref int[] propColor, ref int[] materialIDs)
        {
            try
            {
                // This list call goes through _femProgram directly, so it does not re-activate the
                // model. A missing connection throws here and ends in the catch with false.
                var propertiesRead = _femProgram.GetProperties(ref ids, ref titles);
                if (!propertiesRead)
                {
                    return false;
                }

                // All output arrays are sized to the number of ids, so index i in every array
                // belongs to ids[i].
                materialIDs = new int[ids.Length];
                pval = new double[ids.Length][];
                flags = new int[ids.Length][];
                propType = new int[ids.Length];
                outline = new double[ids.Length][];
                propColor = new int[ids.Length];

                // The result of each per-property read is not checked. A property that fails still
                // leaves its slots as the program filled them.
                for (var i = 0; i < ids.Length; i++)
                {
                    FemProgram.GetPropertyFields(ids[i], out pval[i], out flags[i], out materialIDs[i], out propType[i], out outline[i], out propColor[i]);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public static bool GetNodes(ref int[] ids, ref double[] xyz)
        {
            try
            {
                // A missing connection throws here. The catch then shows the read-nodes error and
                // returns false.
                if (!_femProgram.GetNodes(ref ids, ref xyz))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                Msg.Errors(SharedResources.Properties.Resources.Femap_ReadNodesFailed, false);
                return false;
            }

            return true;
        }

        public static double GetMagnificationFactor()
        {
            return FemProgram.GetMagnificationFactor();
        }

        public static bool GetMaterials(ref int[] ids, ref string[] titles, ref double[][] prop)
        {
            var materialsRead = FemProgram.GetMaterials(ref ids, ref titles);
            if (!materialsRead)
            {
                return false;
            }

            // prop[i] holds the material values for ids[i].
            prop = new double[ids.Length][];

            for (var i = 0; i <= ids.Length - 1; i++)
            {
                prop[i] = FemProgram.GetMaterialProperties(ids[i]);
            }

            return true;
        }

        public static bool GetConstrainSets(ref int[] ids, ref string[] titles)
        {
            return FemProgram.GetConstraints(ref ids, ref titles);
        }

        public static double GetOutputSetValue(int outputSetId)
        {
            return FemProgram.GetOutputSetValue(outputSetId);
        }

        public static bool GetOutputSets(ref int[] ids, ref string[] titles, bool readSetValues, ref double[] setValues)
        {
            return FemProgram.GetOutputSets(ref ids, ref titles, readSetValues, ref setValues);
        }

        public static bool GetOutputSets(ref int[] ids, ref string[] titles)
        {
            // Set values are not requested. The array is filled only to satisfy the ref parameter.
            double[] setValues = null;
            return FemProgram.GetOutputSets(ref ids, ref titles, false, ref setValues);
        }

        public static double[] GetBeamGlobalVector(int elemId, int axis)
        {
            return FemProgram.GetGlobalBeamVector(elemId, GetVector(axis));
        }

        // gets active global vector depending on arg
        private static double[] GetVector(int axis)
        {
            // Unit vector along the requested global axis. Any value that is not X, Y or Z gives
            // the zero vector, for example axis 5 gives {0,0,0}.
            var vector = new double[3];

            switch ((Axis)axis)
            {
                case Axis.X:
                    vector[0] = 1;
                    break;
                case Axis.Y:
                    vector[1] = 1;
                    break;
                case Axis.Z:
                    vector[2] = 1;
                    break;
            }

            return vector;
        }

        // calculates the global coordinate for the element, active y and z
        public static bool CalculateElemYzAxis(int elemId, ref double[] yVector, ref double[] zVector)
        {
            return FemProgram.GetBeamYzVector(elemId, ref yVector, ref zVector);
        }

        public static bool UpdatePropertyInFem(int propId, string propTitle, int propMaterialId, double[] propValues, int[] propFlags)
        {
            return FemProgram.PutProp(propId, propTitle, propMaterialId, propValues, propFlags);
        }

        public static bool GetElements(Enums.FemElementType n, ref int count, ref int[] elIDs, ref int[] propIDs, ref Enums.FemElementType[] elType, ref int[] elTopology, ref double[] elOrient, ref int[] elOrientId, ref int[] elNodes, ref int[] elRelease, ref double[] elOffset, ref int[] layers)
        {
            return FemProgram.GetElementList(n, ref count, ref elIDs, ref propIDs, ref elType, ref elTopology, ref elOrient, ref elOrientId, ref elNodes, ref elRelease, ref elOffset, ref layers);
        }

        public static bool GetOutputVector(int outputSetId, int outputVectorId, ref int location, ref int[] entities,
                                          ref double[] values, ref string title)
        {
            return FemProgram.GetOutputVector(outputSetId, outputVectorId, ref location, ref entities, ref values, ref title);
        }

        public static int FeOutputTransform(int outputSetId, int[] elemIds, double[] orientVec)
        {
            return FemProgram.FeOutputTransform(outputSetId, elemIds, orientVec);
        }

        // set the maximum and the minimum limits for the data
        // absolute == true go from 0 to max
        public static bool SetPlotLimits(Enums.PlotLimit limitType, double minimum, double maximum, bool absolute)
        {
            return FemProgram.SetPlotLimits(Convert.ToByte(limitType), minimum, maximum, absolute);
        }

        public static bool SetDataConversion(bool noAveraging, Enums.EDataConversion conversion, bool useElementCorner)
        {
            return FemProgram.SetDataConversion(noAveraging, Convert.ToByte(conversion), useElementCorner);
        }

        // displays only element --> useful when plotting, does not show for example magenta colored, mass elements or constraints
        public static bool ShowOnlyElements()
        {
            return FemProgram.ShowOnlyElements();
        }

        // resets the view setting of the default femapview for the report --> always reused for the report
        public static bool SetDefaultReportViewSetting()
        {
            return FemProgram.SetDefaultReportViewSetting();
        }

        public static bool SetDefaultModelViewSetting()
        {
            return FemProgram.SetDefaultModelViewSetting();
        }

        // sets current view to specific center and rotation
        public static bool SetCurrentView(string title, double[] center, double[] rotation, double magnification)
        {
            return FemProgram.SetCurrentView(title, center, rotation, magnification);
        }

        // sets only the center and the rotation (lo? lokasjon) of the specified femap view
        public static bool SetViewLocation(double[] center, double[] rotation, double magnification, bool autoScaleToSelection, int femapViewId, int[] elementIDs = null)
        {
            // center and rotation must each hold at least three entries: x, y, z in that order.
            return FemProgram.SetLocation(center[0], center[1], center[2],
                                              rotation[0], rotation[1], rotation[2],
                                              magnification,
                                              autoScaleToSelection, femapViewId, elementIDs);
        }

        // gets the view location of the active view
        public static bool GetViewLocation(out double[] center, out double[] rotation, out double magnification)
        {
            // The arrays must exist before their elements can be passed as out arguments. View id
            // 0 is passed as the source.
            center = new[] { 0.0, 0.0, 0.0 };
            rotation = new[] { 0.0, 0.0, 0.0 };

            return FemProgram.GetLocation(out center[0], out center[1], out center[2],
                                              out rotation[0], out rotation[1], out rotation[2],
                                              out magnification, 0);
        }

        public static bool GetViewBackground(ref bool solid, ref int color1, ref int color2, ref int color3)
        {
            return FemProgram.GetViewBackground(ref solid, ref color1, ref color2, ref color3);
        }

        /// <summary>
        /// Brings FEM postprocessing to the top.
        /// </summary>
        /// <param name="forceBringToTop">force bring to top (e.g. if auto_bringToTop is not set true)</param>
        public static bool BringToTop(bool toTop, bool forceBringToTop = false)
        {
            // When embedded, the window is left where it is unless forceBringToTop is set, and
            // true is reported without calling the program.
            if (forceBringToTop || !EmbedInFemap)
            {
                return FemProgram.BringToTop(toTop);
            }

            return true;
        }

        public static bool ActivateGroup(int groupId, bool automaticAdd)
        {
            return FemProgram.ActivateGroup(groupId, automaticAdd);
        }
        /// <summary>
        /// Turns plotting of beam releases on. Does not turn individual plotting of group/property/materials on. Supports Pinned(Linked) and Freed releases
        /// </summary>
        /// <returns>true if succeeded</returns>
        public static bool PlotBeamBarReleases()
        {
            return FemProgram.PlotBeamBarRelease();
        }

        /// <summary>
        /// Gets the active view the the femapCounterpart.
        /// </summary>
        /// <returns>int, id of the active view.</returns>
        public static int GetActiveViewId()
        {
            return FemProgram.GetActiveViewId();
        }

        public static bool SetNoMagenta()
        {
            return FemProgram.SetNoMagenta();
        }

        /// <summary>
        /// Gets the current element view state.
        /// </summary>
        /// <param name="elemColorMode">color mode of elements</param>
        /// <param name="contourMode">type of contour</param>
        /// <param name="matlColors">colors of the materials</param>
        /// <param name="propColors">colors of the properties</param>
        /// <returns>true if succeeded</returns>
        public static bool GetElemViewState(ref int elemColorMode, ref int contourMode, ref List<int> matlColors, ref List<int> propColors)
        {
            return FemProgram.GetElemViewState(ref elemColorMode, ref contourMode, ref matlColors, ref propColors);
        }

        /// <summary>
        /// Sets the current element view state.
        /// </summary>
        /// <param name="elemColorMode">color mode of elements</param>
        /// <param name="contourMode">type of contour</param>
        /// <param name="matlColors">colors of the materials</param>
        /// <param name="propColors">colors of the properties</param>
        /// <returns>bool, true if succeeded.</returns>
        public static bool SetElemViewState(ref int elemColorMode, ref int contourMode, ref List<int> matlColors, ref List<int> propColors)
        {
            return FemProgram.SetElemViewState(ref elemColorMode, ref contourMode, ref matlColors, ref propColors);
        }

        /// <summary>
        /// Applies the view settings.
        /// </summary>
        /// <param name="draw">draw ontions of materials, properties, elements</param>
        /// <param name="color">color options of materials, properties, elements</param>
        /// <param name="colorMode">setting for the materials</param>
        /// <param name="label">show label"/></param>
        /// <param name="transparency">transparency of elements</param>
        /// <param name="plotType">type of plot</param>
        /// <param name="max">max value for plot limit</param>
        /// <param name="min">min value for plot limit</param>
        /// <param name="deformationPercent">deformation of plot</param>
        /// <param name="actual">scaling of the deformation</param>
        /// <param name="digits">number of digits shows</param>
        /// <param name="deformedFormat">setting the deformation of the plot</param>
        /// <param name="contourColor">color options for contour plot</param>
        /// <param name="imported">imported colors from view</param>
        /// <param name="whiteBackground">set backgroung to white</param>
        /// <param name="femapViewId">id of the view to be modify</param>
        /// <returns>bool, true if succeeded.</returns>
        public static bool ApplyView(int[] draw, int[] color, int[] colorMode, int[] label, int transparency,
                                            PlotType plotType, double max, double min, double deformationPercent,
                                            double actual, int digits, Enums.EDeformedFormat deformedFormat,
                                            int[] contourColor, bool imported, bool whiteBackground, int femapViewId)
        {
            return FemProgram.Apply(draw, color, colorMode, label, transparency, plotType, max, min, deformationPercent, actual, digits, deformedFormat, contourColor, whiteBackground, femapViewId);
        }

        public static bool RefreshView()
        {
            return FemProgram.Refresh();
        }

        public static bool SetBackgroundWhite()
        {
            return FemProgram.SetBackgroundWhite();
        }

        public static bool SetBackground(int color1, int color2, int color3, bool shadeBack)
        {
            return FemProgram.SetBackground(color1, color2, color3, shadeBack);
        }

        public static bool ApplyView(double[] center, double[] rotation, double magnification,
                                      bool autoScaleToSelection, int[] draw, int[] color, int[] colorMode,
                                      int[] label, int transparency, PlotType plotType, double max,
                                      double min, double deformationPercent, double actual, int digits, Enums.EDeformedFormat deformedFormat,
                                      int[] contourColor, bool imported, bool whiteBackground, int femapViewId, int[] elementIDs = null)
        {
            // The view options are applied only if setting the location succeeded, because &&
            // short-circuits.
            return (SetViewLocation(center, rotation, magnification, autoScaleToSelection, femapViewId, elementIDs)) &&
                   ApplyView(draw, color, colorMode, label, transparency, plotType, max, min, deformationPercent, actual, digits, deformedFormat, contourColor, imported, whiteBackground, femapViewId);
        }


        public static bool SetLegendLimits(int legendMode, double min, double max, int numberOfLevels)
        {
            return FemProgram.SetLegendLimits(legendMode, min, max, numberOfLevels);
        }

        public static bool SetPlotViewSpecialOptions()
        {
            return FemProgram.SetPlotViewSpecialOptions();
        }

        /// <summary>
        /// Autoscales to group.
        /// </summary>
        /// <param name="ids">ids, of the group</param>
        /// <returns>true if succeeded</returns>
        public static bool AutoscaleToGroup(int[] ids)
        {
            return FemProgram.AutoScaleGroup(ids);
        }

        public static bool CopyViewSettingsToActiveView(int femapViewId, int activeViewId, int groupId)
        {
            return FemProgram.CopyViewSettingsToActiveView(femapViewId, activeViewId, groupId);
        }

        public static bool DisplayGroup(int groupId)
        {
            return FemProgram.ActivateGroup(groupId);
        }

        public static bool GetCurrentViewSetting()
        {
            return FemProgram.GetCurrentViewSetting();
        }

        public static bool GetViewOptions(ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label, ref int[] contourColor)
        {
            return FemProgram.GetViewOptions(ref draw, ref color, ref colorMode, ref label, ref contourColor);
        }

        // restores default settings of postprocess view ("Femap Default" view)
        public static bool RestoreDefaultView()
        {
            return FemProgram.RestoreDefault();
        }

        public static bool RestoreView()
        {
            return FemProgram.RestoreView();
        }

        public static bool RestoreCurrentViewSetting()
        {
            return FemProgram.RestoreCurrentViewSetting();
        }
        // stores currently used settings as default setting of postprocess view ("Femap Default" view)

        public static bool StoreDefaultView()
        {
            return FemProgram.StoreDefault();
        }

        // updated the current setting with the view with the given femapViewID
        public static bool ImportView(ref double[] center, ref double[] rotation, out double magnification,
           ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label,
           ref Enums.EDeformedFormat deformedFormat, ref int[] contourColor, ref PlotType plotType,
           ref double maximum, ref double minimum, ref int transparency, ref EViewColor background,
           ref EViewColor background2, ref EViewColor background3, ref int deformationPercent, ref int digits,
           ref bool shadeBack, ref bool eraseBack, ref int shadeHorizontal, ref EWindowShadeBackOpt shadeBackOpt, int sourceViewId = 0)
        {
            // center and rotation must be allocated by the caller with at least three entries. If
            // reading the location fails, the view options are not imported.
            if (!FemProgram.GetLocation(out center[0], out center[1], out center[2], out rotation[0], out rotation[1], out rotation[2], out magnification, sourceViewId))
            {
                return false;
            }

            return FemProgram.Import(ref draw, ref color, ref colorMode, ref label,
                                     ref transparency, ref plotType, ref maximum, ref minimum,
                                     ref deformationPercent, ref digits, ref deformedFormat, ref contourColor, ref background, ref background2, ref background3,
                                     ref shadeBack, ref eraseBack, ref shadeHorizontal, ref shadeBackOpt, sourceViewId);
        }

        // show all og the nodes
        public static bool ShowNodes(bool show)
        {
            return FemProgram.ShowNodes(show);
        }

        // displays the load and the constraints
        public static bool ShowLoadAndConstraint(bool show)
        {
            return FemProgram.ShowLoadAndConstraint(show);
        }

        // sets element color to the desired color ("color by material number" etc.)
        public static bool SetElementColor(Enums.ElementColorMode elemColor)
        {
            return FemProgram.SetElementColor(elemColor);
        }

        public static bool SetPlotType(PlotType plotType)
        {
            return FemProgram.SetPlotType(plotType);
        }

        // sets properties to given material
        public static bool SetPropertiesMaterials(int[] propertiesIDs, int materialId)
        {
            return FemProgram.SetPropertiesMaterials(propertiesIDs, materialId);
        }

        // group must be entity type element
        public static bool PlotElements(int[] elements, int groupId, bool showEntityId)
        {
            return FemProgram.PlotElements(elements, groupId, showEntityId);
        }

        /// <summary>
        /// Displays desired elements in Femap with color based on total stresses
        /// </summary>
        /// <param name="outputSetName">String - Femap output set</param>
        /// <param name="vectorName">String - Femap output vector</param>
        /// <param name="elems">int[] - Femap Element identifications</param>
        /// <param name="plotType">PlotType - Femap plot type</param>
        /// <param name="values">double[] - color for each element</param>
        /// <returns>true if succeded</returns>
        public static bool PlotElements(string outputSetName, string vectorName, int[] elems, Enums.PlotType plotType, double[] values)
        {
            return FemProgram.PlotElements(outputSetName, vectorName, elems, plotType, values);
        }

        public static bool PlotNodes(int[] nodes, int[] elements, int groupId)
        {
            return FemProgram.PlotNodes(nodes, elements, groupId);
        }

        /// <summary>
        /// Processes the material because of group needed for displaying only related properties and/or elements.
        /// </summary>
        /// <param name="materialId">id of material to preview</param>
        /// <param name="previewMode">desired preview mode (all elements, only material, ...)</param>
        /// <param name="autoScale">autoScale the view to the group</param>
        /// <param name="thickness">display thicknesses</param>
        /// <param name="center">coordinates for center of the scaled group</param>
        /// <param name="rotation">coordinates for rotation of the scaled group</param>
        /// <param name="magnification">magnification factor</param>
        /// <param name="groupId">id of the group</param>
        /// <param name="bringToFront">flag indicating if the application shall be brought to front after the processing of Femap</param>
        /// <param name="ids">ids of the properties of requested material (must not have more than one material!)</param>
        /// <param name="femapViewId">id of the view on which the plot will be applied</param>
        public static bool PlotMaterial(int materialId, DisplayMethod previewMode, bool autoScale,
                                        bool thickness, double[] center, double[] rotation, double magnification, int groupId,
                                        bool bringToFront, int[] ids, int femapViewId)
        {
            // processes femap to show all elements with the inputed property
            return FemProgram.PlotMaterial(materialId, previewMode, autoScale, thickness, groupId, bringToFront, ids);
        }

        /// <summary>
        /// Processes the property because of group needed for displaying only related properties and/or elements.
        /// </summary>
        /// <param name="propertyId">id of property to preview</param>
        /// <param name="previewMode">desired preview mode (all elements, only property, ...)</param>
        /// <param name="autoScale">autoScale the view to the group</param>
        /// <param name="thickness">display thicknesses</param>
        /// <param name="center">coordinates for center of the scaled group</param>
        /// <param name="rotation">coordinates for rotation of the scaled group</param>
        /// <param name="magnification">magnification factor</param>
        /// <param name="groupId">id of the group</param>
        /// <param name="bringToFront">flag indicating if the application shall be brought to front after the processing of Femap</param>
        /// <param name="ids">ids of the elements of requested property (must not have more than one property!)</param>
        /// <param name="femapViewId">id of the view on which the plot will be applied</param>
        public static bool PlotProperty(int propertyId, DisplayMethod previewMode, bool autoScale,
                                        bool thickness, double[] center, double[] rotation, double magnification, int groupId,
                                        bool bringToFront, int[] ids, int femapViewId)
        {
            return FemProgram.PlotProperty(propertyId, previewMode, autoScale, thickness, groupId, bringToFront, ids);
        }

        /// <summary>
        /// Processes the entity preview.
        /// </summary>
        /// <param name="entityType">type of the entities to process</param>
        /// <param name="ids">ids of the entities to process</param>
        /// <param name="previewMode">desired preview mode (all elements, only entity, ...)</param>
        /// <param name="autoScale">autoScale the view to the group</param>
        /// <param name="showIDs">show ids of the entities</param>
        /// <param name="thickness">display thicknesses</param>
        /// <param name="center">coordinates for center of the scaled group</param>
        /// <param name="rotation">coordinates for rotation of the scaled group</param>
        /// <param name="magnification">magnification factor</param>
        /// <param name="groupId">id of the group</param>
        /// <param name="bringToFront">flag indicating if the application shall be brought to front after the processing of Femap</param>
        /// <param name="femapViewId">id of the view on which the plot will be applied</param>
        public static bool PreviewEntities(EntityType entityType, int[] ids, DisplayMethod previewMode,
                                          bool autoScale, bool showIDs, bool thickness, double[] center,
                                          double[] rotation, double magnification, int groupId, bool bringToFront, int femapViewId)
        {
            // Bringing to front is suppressed while embedded, whatever the caller asks for.
            var bringToFrontTmp = bringToFront && (!EmbedInFemap);
            // The location is set first, scaled to the given ids. The preview only runs if that
            // succeeded.
            return SetViewLocation(center, rotation, magnification, false, femapViewId, ids) &&
                   FemProgram.PreviewEntities(entityType, ids, previewMode, autoScale, showIDs, groupId, thickness, bringToFrontTmp);
        }

        public static bool PlotEntities(int[] ents, double[] values, EntityTypeNe entType, string outputSetTitle,
                                       string outputTitle, int[] elements, int groupId)
        {
            return FemProgram.PlotEntities(ents, values, entType, outputSetTitle, outputTitle, elements, groupId);
        }

        // Checks if the selected data and limits will create a plot with content or not in Femap.
        // Could result in empty plot if limits are exceeded
        public static bool IsEmptyPlot(int outpudId, int vectorId, int[] entities, Enums.PlotLimit limitType, double minimum, double maximum, bool absolute)
        {
            return FemProgram.IsEmptyPlot(outpudId, vectorId, entities, limitType, minimum, maximum, absolute);
        }

        public static bool DisplayPlot(int plotType, int outputSetId, int outputVectorId, int deformVectorId, int[] nodeIDs, int[] elementIDs, int groupId, bool doubleSided = false, int additionalVectorId = 0, bool bringToFront = true)
        {
            return FemProgram.DisplayPlot(plotType, outputSetId, outputVectorId, deformVectorId, nodeIDs, elementIDs, groupId, doubleSided, additionalVectorId, bringToFront);
        }

        public static bool IsVectorExist(int outputSetId, int outputVectorId)
        {
            return FemProgram.IsVectorExist(outputSetId, outputVectorId);
        }

        public static bool PlotNodalResult(string outputSetTitle, ref int outputSetId, string verctorTitle,
          int outputVectorId, int deformVectorId, Enums.ForceDirection forceDirection,
          int[] nodeIDs, int[] elemIDs, double[] values, double[] valueX, double[] valueY, double[] valueZ,
          PlotType plotType, int groupId, bool bringToFront)
        {
            return
                FemProgram.PlotNodalResult(verctorTitle, outputSetTitle, ref outputSetId, outputVectorId, deformVectorId,
                                          forceDirection, nodeIDs, elemIDs, values, valueX, valueY, valueZ, plotType, groupId, bringToFront);
        }

        // plot with group and dialog
        public static bool PlotElementCriteria(ref int outputId, int outputVectorId, int deformVectorId,
          string outputSetTitle, string vectorName, int[] ids, double[] values, int[] displayElemIDs,
          int groupId, bool bringToFront)
        {
            return FemProgram.PlotElementCriteria(ref outputId, outputVectorId, deformVectorId,
                              outputSetTitle, vectorName, ids, values, displayElemIDs, groupId, bringToFront);
        }

        public static bool PlotElementGroups(ref int outputId, int outputVectorId,
          string outputSetTitle, string vectorName, int[] ids, double[] values, int groupId, bool bringToFront)
        {
            return FemProgram.PlotElementGroups(ref outputId, outputVectorId, outputSetTitle, vectorName, ids, values, groupId, bringToFront);
        }

        /// <summary>
        /// Draws the company name in semi-transparent black (alpha 100 of 255) at pixel (150,10)
        /// onto the same bitmap and returns it. A null bitmap passes through as null.
        /// </summary>
        private static Bitmap AddCorporateName(Bitmap picture)
        {
            if (picture == null)
            {
                return null;
            }

            var font1 = new Font("Verdana", 18, FontStyle.Bold, GraphicsUnit.Pixel);
            var color = Color.FromArgb(100, 0, 0, 0);
            var pp = new Point(150, 10);
            var b = new SolidBrush(color);
            var g = Graphics.FromImage(picture);
            g.DrawString(_companyName, font1, b, pp);
            return picture;
        }

        /// <summary>
        /// Each non-empty assignment puts the name step in the chain once; it draws the latest
        /// name. Null or empty values are ignored and add nothing.
        /// </summary>
        public static string CorporateName
        {
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                _companyName = value;
                AddWatermarkDelegate corporateWatermark = AddCorporateName;
                // In a multicast delegate the return value of the last step wins. All steps draw
                // on the same bitmap and return it, so the result is the drawn-on bitmap.
                _addWatermark -= corporateWatermark;
                _addWatermark += corporateWatermark;
            }
        }

        /// <summary>
        /// true replaces the whole chain with the empty step, which also drops any company name
        /// added earlier. Setting it before CorporateName keeps the name. false changes nothing.
        /// </summary>
        public static bool HasLicense
        {
            set
            {
                if (value)
                {
                    _addWatermark = AddWatermarkEmpty;
                }
            }
        }


        /// <summary>
        /// Start of the watermark chain. It returns the image unchanged until CorporateName adds
        /// steps.
        /// </summary>
        private static AddWatermarkDelegate _addWatermark = AddWatermarkEmpty; // represents no watermarks added, orginal image is returned

        private static Bitmap AddWatermarkEmpty(Bitmap picture)
        {
            return picture;
        }

        /// <summary>
        /// The logo is placed so its bottom-right corner meets the image's bottom-right corner. A
        /// null image passes through as null.
        /// </summary>
        public static Bitmap AddDaltedorVerifierLogo(Bitmap image)
        {
            if (image == null)
            {
                return null;
            }

            var gImage = Graphics.FromImage(image);
            gImage.DrawImage(Resources.Logo4Report4, image.Width - Resources.Logo4Report4.Width, image.Height - Resources.Logo4Report4.Height);
            // With the option set, a white line image is drawn at the top-left corner.
            if (UseWhiteSquare)
            {
                gImage.DrawImage(Resources.WhiteLine, 0, 0);
            }
            return image;
        }

        public static Bitmap CaptureGraphicWindow()
        {
            // Steps run from the inside out: educational text, trial text, the watermark chain,
            // and the logo last, so the logo is drawn over everything else.
            return AddDaltedorVerifierLogo(_addWatermark(AddTrialName(AddEducationalName(FemProgram.CaptureGraphicWindow()))));
        }

        /// <summary>
        /// Only applies when IsTrialLicense is set. Otherwise the picture is returned untouched,
        /// even when it is null.
        /// </summary>
        private static Bitmap AddTrialName(Bitmap picture)
        {
            if (!IsTrialLicense)
            {
                return picture;
            }

            if (picture == null)
            {
                return null;
            }

            var font1 = new Font("Verdana", 18, FontStyle.Bold, GraphicsUnit.Pixel);
            var color = Color.Black;
            // The text starts 100 px left of the horizontal center, 35 px from the top. For
            // example, an 800 px wide image gives x = 300.
            var pp = new Point((int)((picture.Width / 2.0) - 100), 35);
            var b = new SolidBrush(color);
            var g = Graphics.FromImage(picture);
            g.DrawString("Non commercial use only", font1, b, pp);
            return picture;
        }

        private static Bitmap AddEducationalName(Bitmap picture)
        {
            if (!IsEducationalLicense)
            {
                return picture;
            }

            if (picture == null)
            {
                return null;
            }

            var font1 = new Font("Verdana", 18, FontStyle.Bold, GraphicsUnit.Pixel);
            var color = Color.Black;
            // Shifted 150 px left of the center for the longer text. An 800 px wide image gives x
            // = 250.
            var pp = new Point((int)((picture.Width / 2.0) - 150), 35);
            var b = new SolidBrush(color);
            var g = Graphics.FromImage(picture);
            g.DrawString("Educational - non commercial use only", font1, b, pp);
            return picture;
        }

        public static int PutLegend(string text, int x = 1, int y = 1, int h = 1, int v = 1, int fontId = 3)
        {
            return FemProgram.DrawLegend(text, x, y, h, v, fontId);
        }

        /// <summary>
        /// Generates text to show in Femap.
        /// </summary>
        /// <param name="text">text, generated text to show in Femap</param>
        /// <param name="x">x coordinate</param>
        /// <param name="y">y coordinate</param>
        /// <param name="z">z coordinate</param>
        /// <param name="textId">state if exist</param>
        /// <param name="drawPointer">if there should be drawn a pointer</param>
        /// <param name="pointerPositionX">x coordinate for pointer position</param>
        /// <param name="pointerPositionY">y coordinate for pointer position</param>
        /// <param name="pointerPositionZ">z coordinate for pointer position</param>
        /// <param name="color">color x/y/z coordinate</param>
        /// <param name="allViews">should be drawn on all views</param>
        /// <param name="drawBorder">frame around text</param>
        /// <param name="borderColor">color of the border</param>
        /// <param name="backgroundColor">color of the background of the text</param>
        /// <param name="fontId">font id for plotting</param>
        /// <returns></returns>
        public static bool PutText(string text, double x, double y, double z, ref int textId, bool drawPointer = false,
                                   double pointerPositionX = 0, double pointerPositionY = 0, double pointerPositionZ = 0,
                                   EViewColor color = EViewColor.Black, bool allViews = true, bool drawBorder = false,
                                   EViewColor borderColor = EViewColor.Black, EViewColor backgroundColor = EViewColor.Darkgray,
                                   int fontId = 3)
        {
            return FemProgram.PutText(text, x, y, z, ref textId, drawPointer, pointerPositionX, pointerPositionY,
                                      pointerPositionZ, color, allViews, drawBorder, borderColor, backgroundColor, fontId);
        }

        public static bool PutText(string textValue, double[] coordinates, int groupId, bool rememberLabels,
                                   int bgColor, int textColor)
        {
            return FemProgram.PutText(textValue, coordinates, groupId, rememberLabels, bgColor, textColor);
        }

        public static bool PutTexts(string[] textValues, double[][] coordinates, int groupId, bool rememberLabels,
                                    int[] bgColors, int[] textColors, int[] frameColors, int fontId = 7)
        {
            return FemProgram.PutTexts(textValues, coordinates, groupId, rememberLabels, bgColors, textColors, frameColors, fontId);
        }

        public static bool PutMultipleText(string[] textValues, double[] coordinates, int groupId, bool rememberLabels)
        {
            return FemProgram.PutMultipleText(textValues, coordinates, groupId, rememberLabels);
        }

        public static bool PutColoredLabels(string[] textValues, double[] coordinates, double[] pointerCoordinates, int[] propIDs, int groupId)
        {
            return FemProgram.PutMultipleLabels(textValues, coordinates, pointerCoordinates, propIDs, groupId);
        }

        public static bool PutMultipleText(string[] textValues, double[] coordinates, int groupId, JointType jointType)
        {
            return FemProgram.PutMultipleText(textValues, coordinates, groupId, jointType);
        }

        public static bool GetMinMaxPlotValues(ref double min, ref int minId, ref double max, ref int maxId)
        {
            return FemProgram.GetMinMaxPlotValues(ref min, ref minId, ref max, ref maxId);
        }

        public static bool PlotILoad(int fLoadId, int constraintId, double[] center, double[] rotation,
                                     double magnification, int[] draw, int[] color, int[] colorMode,
                                     int[] label, int transparency, PlotType plotType, double max,
                                     double min, double deformationPercent, double actual, int digits, Enums.EDeformedFormat deformedFormat,
                                     int[] contourColor, bool imported, int femapViewId, bool whiteBackGround, int modelGroupId)
        {
            return FemProgram.PlotILoad(fLoadId, constraintId, modelGroupId);
        }

        /// <summary>
        /// Processes the constraint because of shape needed for displaying only
        /// </summary>
        /// <param name="constraintSetId">id of the constraint which shall be processed</param>
        /// <param name="nodeIds">ids of the constraint nodes which are affected for the plot</param>
        /// <param name="center">coordinates for center position of the scaled group</param>
        /// <param name="rotation">coordinates for rotation of the scaled group</param>
        /// <param name="magnification">magnification factor</param>
        /// <param name="draw">draw ontions of materials, properties, elements</param>
        /// <param name="color">color options of materials, properties, elements</param>
        /// <param name="colorMode">color mode of elements</param>
        /// <param name="label">show label"/></param>
        /// <param name="transparency">transparency of elements</param>
        /// <param name="plotType">type of plot</param>
        /// <param name="max">max value for plot limit</param>
        /// <param name="min">min value for plot limit</param>
        /// <param name="deformationPercent">deformation of plot</param>
        /// <param name="actual">scaling of the deformation</param>
        /// <param name="digits">number of digits shows</param>
        /// <param name="deformedFormat">desired plot results</param>
        /// <param name="contourColor">color options for contour plot</param>
        /// <param name="imported">imported view</param>
        /// <param name="whiteBackGround">set background to white</param>
        /// <param name="bringToTop">flag indicating if the application shall be brought to front after the processing of Femap</param>
        /// <param name="thickness">display thicknesses</param>
        /// <param name="femapViewId">id of the view on which the plot will be applied</param>
        public static bool PreviewConstraint(int constraintSetId, ref int[] nodeIds, double[] center, double[] rotation,
                                             double magnification, int[] draw, int[] color, int[] colorMode,
                                             int[] label, int transparency, PlotType plotType, double max,
                                             double min, double deformationPercent, double actual, int digits, Enums.EDeformedFormat deformedFormat,
                                             int[] contourColor, bool imported, bool whiteBackGround, bool bringToTop, bool thickness, int femapViewId)
        {
            // Each step runs only if the one before it succeeded: view, then thickness, then the
            // constraint preview.
            return ApplyView(center, rotation, magnification, false, draw, color, colorMode,
                             label, transparency, plotType, max, min, deformationPercent, actual,
                             digits, deformedFormat, contourColor, imported, whiteBackGround, femapViewId) && FemProgram.ShowThickness(thickness) &&
                   FemProgram.PreviewConstraint(constraintSetId, ref nodeIds, bringToTop, 0);
        }

        public static bool PreviewConstraint(int constraintSetId, ref int[] nodeIds, bool bringToTop, bool thickness, int groupId)
        {
            // Thickness is set first. The preview is skipped if that fails.
            return FemProgram.ShowThickness(thickness) && FemProgram.PreviewConstraint(constraintSetId, ref nodeIds, bringToTop, groupId);
        }

        public static bool PreviewFemapLoad(int loadId, bool bringToTop, bool thickness, int groupId)
        {
            return FemProgram.ShowThickness(thickness) && FemProgram.PreviewFemapLoad(loadId, bringToTop, groupId);
        }

        public static bool PreviewEntity(EntityTypeNe entityType, ref int[] ids, int groupId, bool hightlight = true, bool bringToTop = true, bool showEntityId = false, bool showFullModel = true)
        {
            return FemProgram.PreviewEntity(FemProgram.ConvertEnToEntityEnum(entityType), ref ids, hightlight, groupId, bringToTop, showEntityId, showFullModel);
        }

        public static bool UpdateElementDirection(int[] elementIDs, double[] direction)
        {
            return FemProgram.UpdateElementDirection(elementIDs, direction);
        }

        public static bool PreviewEntitiesWithRelatedEntities(EntityTypeNe entityType, ref int[] ids, int groupId, bool hightlight = true, bool bringToTop = true, bool showEntityId = false, bool showFullModel = true, bool addRelatedEntities = false)
        {
            return FemProgram.PreviewEntitiesWithRelatedEntities(FemProgram.ConvertEnToEntityEnum(entityType), ref ids, hightlight, groupId, bringToTop, showEntityId, showFullModel, addRelatedEntities);
        }

        /// <summary>
        /// Uses a thin plate solution that uses Inverse distance weighting (IDW), is a type of interpolation for data with scattered points.
        /// Outputs the data as an output set that displays the sigma1 of each element
        /// </summary>
        /// <param name="outputSetId"> id of the output set</param>
        /// <param name="contourData"> contains the values of each elements</param>
        /// <param name="outputSetTitle">output set title</param>
        /// <param name="outputVectorTitle">output vector title</param>
        /// <param name="planeIDs"> ids of the plane elements</param>
        /// <param name="planeValues">values of the plane elements</param>
        /// <param name="planePointIDs">surrounding plane element ids</param>
        /// <param name="planePointValues">surrounding plane element values</param>
        /// <param name="solidIDs"> ids of the solid elements</param>
        /// <param name="solidValues">values of the solid elements</param>
        /// <param name="solidPointIDs">surrounding solid element ids</param>
        /// <param name="solidPointValues">surrounding plane element values</param>
        public static bool PlotElementalContour(ref int outputSetId, ContourPlotData contourData, string outputSetTitle, string outputVectorTitle,
                                                    int[] planeIDs, double[][] planeValues, int[][] planePointIDs, double[][] planePointValues,
                                                    int[] solidIDs, double[] solidValues, int[][] solidPointIDs, double[][] solidPointValues)
        {
            return FemProgram.PlotElementalContour(ref outputSetId, contourData, outputSetTitle, outputVectorTitle, planeIDs, planeValues, planePointIDs, planePointValues, solidIDs, solidValues, solidPointIDs, solidPointValues);
        }

        /// <summary>
        /// Generates an XY plot and writes it to the verifier report.
        /// </summary>
        /// <param name="lines">Number of lines to generate.</param>
        /// <param name="outputVectorIDs">Id's for the output vector of each line.</param>
        /// <param name="entityIDs">Id's for all entities that should be plotted. They must be sorted in the same order as the output vector ids.</param>
        /// <param name="color">Color for each line.</param>
        /// <param name="bringToFront">Specifies if Femap should be brought to the front.</param>
        /// <param name="setRange">Min/max range of each line</param>
        /// <param name="viewMode">View mode of the graph.</param>
        /// <returns>XY-graph as a bitmap</returns>
        public static Bitmap GetXyGraphicImage(int[] lines, int[] outputVectorIDs, int[] entityIDs, int[] color, bool bringToFront, int[] setRange, EViewMode viewMode)
        {
            return FemProgram.GetXyGraphicImage(lines, outputVectorIDs, entityIDs, color, bringToFront, setRange, viewMode);
        }

        public static bool SelectCoords(string title, ref double[] xyz)
        {
            return FemProgram.SelectCoords(title, ref xyz);
        }

        public static int SelectId(Enums.EntityType type, string title)
        {
            return FemProgram.SelectId(Convert.ToByte(type), title);
        }

        public static bool SelectEntity(EntityType entityType, string title, ref int id)
        {
            return FemProgram.SelectEntity(Convert.ToByte(entityType), title, ref id);
        }

        // it does disconnect --> need to connect again to Femap
        public static bool SelectEntities(EntityTypeNe entityType, string title, ref int[] ids, ref int count, bool restoreViewSetting)
        {
            // The stored view setting is restored before the selection starts, so the selection
            // works on that view.
            if(restoreViewSetting)
                RestoreView();

            return FemProgram.SelectEntities(Convert.ToByte(FemProgram.ConvertEnToEntityEnum(entityType)), title, ref ids, ref count);
        }

        // for selecting of few entity --> it does disconnect --> need to connect again to Femap
        public static bool SelectEntities(EntityTypeNe entityType, string title, ref int[] ids, ref int count)
        {
            return FemProgram.SelectEntities(Convert.ToByte(FemProgram.ConvertEnToEntityEnum(entityType)), title, ref ids, ref count);
        }

        // for selecting of few entity in right order --> it does not disconnect --> no need to connect again to Femap
        // this selection does not save the id in the femap data --> is not using the model data
        public static bool SelectSortEntities(byte entityType, string title, ref int[] ids, ref int count)
        {
            return FemProgram.SelectSortEntities(entityType, title, ref ids, ref count);
        }

        public static double[] SelectVector(string title)
        {
            return FemProgram.SelectVector(title);
        }

        public static bool SelectVector(string title, ref double[] vector)
        {
            return FemProgram.SelectVector(title, ref vector);
        }

        public static bool CheckIfFemapAccessible()
        {
            return FemProgram.CheckIfFemapAccessible();
        }

        #endregion

        #region new API methods

        public static int MaxEntityId(Enums.EntityType type)
        {
            return FemProgram.GetMaxEntityId(type);
        }

        public static int MinEntityId(Enums.EntityType type)
        {
            return FemProgram.GetMinEntityId(type);
        }

        public static int EntityCount(Enums.EntityType type)
        {
            return FemProgram.GetEntityCount(type);
        }

        public static bool EntityExist(Enums.EntityType type, int id)
        {
            return FemProgram.GetEntityExist(type, id);
        }

        public static bool IsModelOptimized()
        {
            return FemProgram.IsModelOptimized();
        }

        // gets the center of the model in X Y Z coordinate
        public static bool GetModelCenter(ref double x, ref double y, ref double z)
        {
            return FemProgram.GetModelCenter(ref x, ref y, ref z);
        }

        // gets the max and min coordinate in X Y Z for the whole model
        // min[0]/max[0] --> Xmin/Xmax / min[1]/max[1] --> Ymin/Ymax / min[2]/max[2] --> Zmin/Zmax
        public static bool GetModelMinMaxCoordinates(ref double[] min, ref double[] max)
        {
            return FemProgram.GetModelMinMaxCoordinates(ref min, ref max);
        }

        #endregion

        #region Report generation methods

        public static bool PutLoadMesh(int loadSetId, int[] entitiesIds, int type, int[] dof, double[] values, int[] functions)
        {
            return FemProgram.PutLoadMesh(loadSetId, entitiesIds, type, dof, values, functions);
        }

        // loads one vecotr into the output set with the output title
        public static bool SetOutputVector(ref int setId, string outputSetTitle, int vectorId, string vectorName, int[] elementIDs, double[] values)
        {
            return FemProgram.SetOutputVector(ref setId, outputSetTitle, vectorId, vectorName, elementIDs, values);
        }

        public static bool CreateProperty(FemPropertyType propType, string title, int materialId, ref int propId)
        {
            return FemProgram.CreateProperty(propType, title, materialId, ref propId);
        }

        // creates a femap view with default settings
        public static bool CreateFemapView(ref int id, string title)
        {
            return FemProgram.CreateFemapView(ref id, title);
        }

        public static bool RemoveOutputSets()
        {
            return FemProgram.RemoveAllOutputSets();
        }

        // Returns new id each time, old id's are never reused
        //If a factor is set to 0 then this effectively deletes the item from the set
        public static bool PutLoadSetCombination(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId)
        {
            return FemProgram.PutLoadSetCombination(loadSetTitle, itemIDs, factors, ref loadSetId);
        }

        public static bool CreateLoadMeshFace(int loadSetId, int elementId, int faceId, double pressure)
        {
            return FemProgram.CreateLoadMeshFace(loadSetId, elementId, faceId, pressure);
        }

        public static bool PutLoadSetReferenceCombination(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId)
        {
            return FemProgram.PutLoadSetReferenceCombination(loadSetTitle, itemIDs, factors, ref loadSetId);
        }

        public static bool CombineFemLoads(string loadSetTitle, int[] itemIDs, double[] factors, ref int loadSetId)
        {
            return FemProgram.CombineFemLoads(loadSetTitle, itemIDs, factors, ref loadSetId);
        }

        public static bool Combine2FemLoads(int loadToCombineId, double factor, int parentLoadSetId)
        {
            return FemProgram.Combine2FemLoads(loadToCombineId, factor, parentLoadSetId);
        }

        public static bool PutLoadSet(string title, ref int id)
        {
            return FemProgram.PutLoadSet(title, ref id);
        }

        // method for PFGENGROUP appendix --> programs that use this method: Heagg,Panel,CA-CRIT(Beams)
        // creates a load which is applied on all node id's in input --> give same load force on all nodes
        public static bool PutNodalLoadSet(int[] nodeIDs, double[] forces, Enums.EForceType forceType, string title, ref int id)
        {
            return FemProgram.PutNodalLoadSet(nodeIDs, forces, forceType, title, ref id);
        }

        // method for PFGENGROUP appendix in Heagg, multiple loads on all nodes put into same femap load
        public static bool PutNodalLoadSet(int[] nodeIDs, List<List<double[]>> forces, List<int> cSystems, string title, ref int id)
        {
            return FemProgram.PutNodalLoadSet(nodeIDs, forces, cSystems, title, ref id);
        }

        // this method puts one nodal load to one node
        public static bool PutNodalLoadDefinition(int[] nodeIDs, double[] forces, Enums.EForceType forceType, string loadSetTitle, string loadDefinitionTitle, ref int id)
        {
            return FemProgram.PutNodalLoadDefinition(nodeIDs, forces, forceType, loadSetTitle, loadDefinitionTitle, ref id);
        }

        #region Creating and setting femap objects

        public static bool PutNode(double[] xyz, ref int nodeId)
        {
            return FemProgram.PutNode(xyz, ref nodeId);
        }

        public static bool PutMassElement(int propId, int nodeId, ref int elementId)
        {
            return FemProgram.PutMassElement(propId, nodeId, ref elementId);
        }

        public static bool PutRigidElement(int masterNodeId, int[] nodes, ref int elemId, bool[] masterDof = null, bool[] slaveDof = null)
        {
            return FemProgram.PutRigidElement(masterNodeId, nodes, ref elemId, masterDof, slaveDof);
        }

        public static bool PutMassProp(string title, double massX, double massY, double massZ, ref int massPropId)
        {
            return FemProgram.PutMassProp(title, massX, massY, massZ, ref massPropId);
        }

        public static bool PutDistributeLoadSet(int[] elementIDs, double[] forces, string title = "", int id = 0)
        {
            // id is passed by value, so the id the program assigns is not visible to the caller.
            return FemProgram.PutDistributeLoadSet(elementIDs, forces, title, ref id);
        }

        public static bool PutPressureLoadSet(int[] elementIDs, double[] pressures, int[] faces, double[] direction, string title = "", int id = 0)
        {
            // As with the distributed load, the assigned id is not returned to the caller.
            return FemProgram.PutPressureLoadSet(elementIDs, pressures, faces, direction, title, ref id);
        }

        // defines gravity vector
        public static bool PutBodyLoad(double ax, double ay, double az, ref int id)
        {
            return FemProgram.PutBodyLoad(ax, ay, az, ref id);
        }

        // puts property to the model with specific material and specific values
        public static bool PutProp(int propId, string title, int materialId, double[] props, int[] flags)
        {
            return FemProgram.PutProp(propId, title, materialId, props, flags);
        }

        public static bool PutEntityTitle(TitledEntityType type, int id, string title)
        {
            return FemProgram.PutEntityTitle(type, id, title);
        }

        #endregion

        #region Deleting Entities
        //Deletes an entity if possible. This is similar, except that this method determines if the entity can be deleted,
        //and will only delete the entity if it can.
        public static bool DeleteEntity(Enums.EntityType type, int id)
        {
            // Deletes only what the program reports as deletable. A non-deletable entity returns
            // false without a delete attempt.
            if (FemProgram.GetEntityDeletable(type, id))
            {
                if (!FemProgram.DeleteEntity(type, id))
                {
                    return false;
                }
                // The view is refreshed only after a successful delete.
                FemProgram.Refresh();
                return true;
            }

            return false;
        }

        public static bool DeleteMultipleEntities(Enums.EntityType type, int[] ids, ref bool[] isRemoved)
        {
            return FemProgram.DeleteEntities(type, ids, ref isRemoved);
        }

        #endregion

        #region puts femap entities

        // updates properties of given element --> not only syntax posistion
        public static bool UpdateElementProp(int[] elemId, int propId)
        {
            return FemProgram.UpdateElementProp(elemId, propId);
        }

        public static bool PutMaterial(int id, string title, double[] properties)
        {
            // The view is refreshed whether or not the material was accepted. The acceptance
            // result is returned afterward.
            var accepted = FemProgram.PutMaterial(id, title, properties);
            RefreshView();
            return accepted;
        }

        public static bool PutConstraintSet(int id, string title, int[] nodeIDs, int[] nodeDoFs, bool empty = false)
        {
            var accepted = FemProgram.PutConstraint(id, title, nodeIDs, nodeDoFs, empty);
            RefreshView();
            return accepted;
        }

        public static bool PutTitle(TitledEntityType type, int id, string title)
        {
            var accepted = FemProgram.PutTitle(type, id, title);
            RefreshView();
            return accepted;
        }

        public static bool PutGroup(EntityTypeNe type, int[] entityIDs, ref int groupId, string groupTitle = "")
        {
            var accepted = FemProgram.PutGroup(FemProgram.ConvertEnToEntityEnum(type), entityIDs, ref groupId, groupTitle);
            RefreshView();
            return accepted;
        }

        public static bool PutGroup(EntityTypeNe type, int[] entityIDs, string groupTitle = "")
        {
            // The created group id is not returned. Use the overload with ref groupId to get it.
            var groupId = 0;
            var accepted = FemProgram.PutGroup(FemProgram.ConvertEnToEntityEnum(type), entityIDs, ref groupId, groupTitle);
            RefreshView();
            return accepted;
        }

        #endregion

        // prints color message in teal in information window in Femap
        public static bool PrintMessage(string message, MessageColor color = MessageColor.Ok)
        {
            return FemProgram.PrintMessage(message, color);
        }

        // evaluates the given property --> gives warping and offset values (wy wz cw)
        public static bool EvaluateProperty(int propertyId, ref double warping, ref double yOffset, ref double zOffset)
        {
            return FemProgram.EvaluateProperty(propertyId, ref warping, ref yOffset, ref zOffset);
        }

        public static bool GetActiveModelPath(ref string modelFileName, ref string errMessage)
        {
            try
            {
                // Reconnects when there is no connection or it was dropped, for example after an
                // entity selection.
                if (_femProgram == null || !_femProgram.Connected)
                    ConnectToFemap();

                // The null check covers a reconnect that threw nothing but left no usable
                // instance.
                return _femProgram != null && _femProgram.GetActiveModelPath(ref modelFileName, ref errMessage);
            }
            catch (Exception)
            {
                // Any exception is turned into the localized failed-to-get-path message.
                errMessage = SharedResources.Properties.Resources.Femap_FailedToGetPath;
                return false;
            }
        }

        /// <summary>
        /// Always connects non-embedded and throws away the model output id. The result of Connect
        /// is not checked, so callers test Connected or null afterward.
        /// </summary>
        private static void ConnectToFemap()
        {
            _femProgram = new FemapApplication();
            ((FemapApplication)_femProgram).Error += new FemapApplication.ErrorMessage(FEMProhram_ErrorMessage);
            ((FemapApplication)_femProgram).DefaultM += new FemapApplication.DefaultMessage(FEMProhram_Message);
            var modelOutputId = 0;
            _femProgram.Connect(ref modelOutputId, false);
        }

        // gets the color number that is closest to the given color
        public static int GetPaletteColor(int initialColor)
        {
            return FemProgram.GetPaletteColor(initialColor);
        }

        // gets ids of free ednges for selectedElements
        public static bool GetFreeEdges(int[] elementIDs, ref int[] freeEdges)
        {
            return FemProgram.GetFreeEdges(elementIDs, ref freeEdges);
        }

        //slices a solid mesh at coordinates for a coordinate direction, cuts the elements
        //if we want to cut at x=0.5, axis would be 0, axis can be x=0,y=1,z=2, coordinates would be 0.5 and groudid is the group which the cut should apply on
        public static bool SliceSolid(int groupId, int direction, double[] coordinates)
        {
            return FemProgram.SliceSolid(groupId, direction, coordinates);
        }

        public static bool RenumberEntities(Enums.EntityType type)
        {
            if (FemProgram == null)
            {
                return false;
            }

            return FemProgram.RenumberEntities(type);
        }

        /// <summary>
        /// Calculates mass for material
        /// </summary>
        /// <param name="materialId">MaterialId</param>
        /// <returns>mass</returns>
        public static double CalculateMass(int materialId)
        {
            return FemProgram.CalculateMass(materialId);
        }

        /// <summary>
        /// Calculates mass for element with propertytype solid
        /// </summary>
        /// <param name="elementIDs">element ids</param>
        /// <returns>mass</returns>
        public static double CalculateMass(IList<int> elementIDs)
        {
            return FemProgram.CalculateMass(elementIDs);
        }

        public static bool CalculateCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ)
        {
            return FemProgram.CalcualteCog(elementIDs, ref coGx, ref coGy, ref cogZ);
        }

        public static bool CalculateMassAndCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ,
                                                ref double mass)
        {
            return FemProgram.CalculateMassAndCog(elementIDs, ref coGx, ref coGy, ref cogZ, ref mass);
        }

        public static bool CalculateStructMassAndCog(int[] elementIDs, ref double[] coG, ref double mass)
        {
            return FemProgram.CalculateStructMassAndCog(elementIDs, ref coG, ref mass);
        }

        public static bool SetDefaultPlotOptions()
        {
            return FemProgram.SetDefaultPlotOptions();
        }

        // femap specific commands that are used below

        public static bool CreateToolbar(string toolbarName, bool overrideExisting = true)
        {
            if (FemProgram == null)
            {
                return false;
            }

            return FemProgram.CreateToolbar(toolbarName, overrideExisting);
        }

        public static bool RemovePreviousToolbar()
        {
            return FemProgram != null && FemProgram.RemovePreviousToolbars();
        }

        public static bool RemoveToolbar(string toolbarName)
        {
            if (FemProgram == null)
            {
                return false;
            }

            return FemProgram.RemoveToolbar(toolbarName);
        }

        public static bool AddCommandToToolbar(string toolbarName, string commandName, string commandDescription,
                                               string argument, string bitmapPath)
        {
            return FemProgram.AddCommandToToolbar(toolbarName, commandName, commandDescription, argument, bitmapPath);
        }

        public static bool AddCustomCommandToToolbar(string toolbarName, string commandName, string commandDescription, string toolFileName,
                                               string argument, string bitmapPath)
        {
            return FemProgram.AddCustomCommandToToolbar(toolbarName, commandName, commandDescription, toolFileName, argument, bitmapPath);
        }

        public static bool SnapShot()
        {
            if (FemProgram == null)
            {
                return false;
            }

            return FemProgram.SnapShot();
        }

        public static bool CheckCoinsidentNodes()
        {
            if (FemProgram == null)
            {
                return false;
            }

            return FemProgram.CheckCoinsidentNodes();
        }

        // gets the strain energy in the arrays --> used in energycounter.cs
        public static bool GetStrainEnergy(int outputSetId, ref int[] ids, out double[][] values)
        {
            return FemProgram.GetStrainEnergy(outputSetId, ref ids, out values);
        }

        // gets the gridpoint forces for each node in the model
        // 3d array --> [1st dim][:]= value[0-2] (fx,fy,fz) ; [2nd dim][:]= value[3-5] (mx,my,mz) ; [3rd dim][:]= node id (nodeNumber)
        // return false if could not find the values in the current load set
        public static bool GetGridPointForces(int outputSetId, ref int[] ids, ref double[][,] values)
        {
            return FemProgram.GetGridPointForces(outputSetId, ref ids, ref values);
        }

        // gets the grid point forces and center coordinates for each plane element
        // 2d array for values --> [1st dim][2nd dim]
        // 1st dim = value[0-2] (X, Y, Z)
        // 2nd dim = TOP-LEFT, BOTTOM-RIGHT, BOTTOM-LEFT, TOP_RIGHT, CENTER
        public static bool GetPlaneElemenentForces(int outputSet, ref int[] ids, ref double[,][] values)
        {
            return FemProgram.GetPlaneElemenentForces(outputSet, ref ids, ref values);
        }

        // gets the calculated beam forces (axial and shear) from the current outputset --> returns false if not exist
        // use them by GetBeamElemForces(**, 0,0) = fx --> element count,(float list) ids --> elements ids
        // GetBeamElemForces(1,1)= fx0 GetBeamElemForces(1,2)= fy0 GetBeamElemForces(1,3)= fz0 GetBeamElemForces(1,4)= mx0 GetBeamElemForces(1,5)= my0 GetBeamElemForces(1,6)= mz0
        // GetBeamElemForces(1,7)= fx1 GetBeamElemForces(1,8)= fy1 GetBeamElemForces(1,9)= fz1 GetBeamElemForces(1,10)= mx1 GetBeamElemForces(1,11)= my1 GetBeamElemForces(1,12)= mz1
        public static bool GetBeamElemForces(int outputSetId, ref int[] ids, ref double[,][] values)
        {
            return FemProgram.GetBeamElemForces(outputSetId, ref ids, ref values);
        }

        // gets the calculated beam forces (axial and shear) from the current outputset --> returns false if not exist
        // use them by GetBeamElemForces(**, 0,0) = fx --> element count,(float list) ids --> elements ids
        // GetBeamElemForces(1,1)= fx0 GetBeamElemForces(1,2)= fy0 GetBeamElemForces(1,3)= fz0 GetBeamElemForces(1,4)= mx0 GetBeamElemForces(1,5)= my0 GetBeamElemForces(1,6)= mz0
        // GetBeamElemForces(1,7)= fx1 GetBeamElemForces(1,8)= fy1 GetBeamElemForces(1,9)= fz1 GetBeamElemForces(1,10)= mx1 GetBeamElemForces(1,11)= my1 GetBeamElemForces(1,12)= mz1
        public static bool GetBarElemForces(int outputSetId, ref int[] ids, ref double[,][] values)
        {
            return FemProgram.GetBarElemForces(outputSetId, ref ids, ref values);
        }

        public static bool GetSumOfForces(int loadSetId, ref double forceX, ref double forceY, ref double forceZ)
        {
            return FemProgram.GetSumOfForces(loadSetId, ref forceX, ref forceY, ref forceZ);
        }

        public static bool GetAllSummedForces(int[] elementsIds, double[] centerForce, out double[] summedForces)
        {
            return FemProgram.GetAllSummedForces(elementsIds, centerForce, out summedForces);
        }

        public static bool GetSumOfForcesAndMoments(int loadSetId, ref double forceX, ref double forceY, ref double forceZ, ref double momentX, ref double momentY, ref double momentZ, int coordSysId)
        {
            return FemProgram.GetSumOfForcesAndMoments(loadSetId, ref forceX, ref forceY, ref forceZ, ref momentX, ref momentY, ref momentZ, coordSysId);
        }

        // gets the calculated rod forces, s.
        public static bool GetRodElemForces(int outputSetId, ref int[] ids, ref double[][] values)
        {
            return FemProgram.GetRodElemForces(outputSetId, ref ids, ref values);
        }

        // gets the output from the model depending on the category and result
        // 1st dim = nodeId
        // 2nd dim = value
            public static bool GetNodalResultVector(int outputSet, ResultCategory category, int resultIndex, ref double[] values, ref int[] ids)
        {
            return FemProgram.GetNodalResultVector(outputSet, category, resultIndex, ref values, ref ids);
        }

        // fetches results from the specified output and returns the data
        // we can geth the output by example --> we have reaction forces in the set --> outputVector = 1 as the starting id in the output set
        // it will then automatically display the resultsets in the given set
        // in order the reaction forces from 1 - 6 and the the nodal results 1 as sigma1 then all that are selected
        public static int GetResultsFromOutput(int outputSet, int outputId, ref int[] ids, ref double[] values)
        {
            return FemProgram.GetResultsFromOutput(outputSet, outputId, ref values, ref ids);
        }

        //loads the values nx ist the 2nd dimension(array of 8) and ids 1dimension in
        public static bool GetPlateStress(ResultCategory category, int outputSet,
                                          ref int[] ids, ref double[,][] values,
                                          int[] topologies)
        {
            return FemProgram.GetPlateStress(category, outputSet, ref ids, ref values, topologies);
        }

        public static bool GetBeamStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values)
        {
            return FemProgram.GetBeamStress(category, outputSet, ref ids, ref values);
        }

        public static bool GetLineStresses(int outputSet, ref int[] beamIDs, ref double[][] beamValues, ref int[] barIDs, ref double[][] barValues, ref int[] rodTubeIDs, ref double[][] rodTubeValues)
        {
            return FemProgram.GetLineStresses(outputSet, ref beamIDs, ref beamValues, ref barIDs, ref barValues, ref rodTubeIDs, ref rodTubeValues);
        }

        public static bool GetBeamAxialForces(int outputSet, ref int[] beamIDs, ref double[] endAValues, ref double[] endBValues)
        {
            return FemProgram.GetBeamAxialForces(outputSet, ref beamIDs, ref endAValues, ref endBValues);
        }

        public static bool GetSolidStress(ResultCategory category, int outputSet, ref int[] ids, ref double[,][] values)
        {
            return FemProgram.GetSolidStress(category, outputSet, ref ids, ref values);
        }

        public static bool GetBarStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values)
        {
            return FemProgram.GetBarStress(category, outputSet, ref ids, ref values);
        }

        // gets the RodTube stresses
        public static bool GetRodTubeStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values)
        {
            return FemProgram.GetRodTubeStress(category, outputSet, ref ids, ref values);
        }

        // run an analysis --> new inertia relief param
        public static bool Analyze(string title, IList<AnalysisOptions> aparams, IList<object> avalues, int[] femLoads, int[] constraints,
            string[] titles, ref int[][] outputs, ref double[][] outputValues, int[] elements, ref bool abortAnalysis, ref int groupId, bool isInertiaRelief)
        {
            return FemProgram.Analyze(title, titles, femLoads, constraints, aparams, avalues, ref outputs, ref outputValues, elements, ref abortAnalysis, ref groupId, isInertiaRelief);
        }

        public static bool ImportAnalysisOptions(int analysisId, out List<AnalysisOptions> parameters, out List<object> values)
        {
            return FemProgram.ImportAnalysis(analysisId, out parameters, out values);
        }

        public static bool GetRequestedResults(int analysisId, ref int[] results)
        {
            return FemProgram.GetRequestedResults(analysisId, ref results);
        }

        public static bool GetForceBalance(int outputSetId, int[] nodeIDs, ref List<double[]> forces)
        {
            return FemProgram.GetForceBalance(outputSetId, nodeIDs, ref forces);
        }

        #endregion

        public static bool DisplayLegend(bool showLegend)
        {
            return FemProgram.DisplayLegend(showLegend);
        }

        // prints the given error message in red color on the output window
        private static void FEMProhram_ErrorMessage(string message)
        {
            Msg.Errors(message, false);
        }

        // prints the given error message in white color on the output window
        private static void FEMProhram_Message(string message)
        {
            Msg.DefaultMessage(message, false);
        }

        // sets the color of all the elements to their respective property color
        public static bool SetElementColorProperty()
        {
            return FemProgram.SetElementColorProperty();
        }

        public static double GetMassOfMassElements()
        {
            return FemProgram.GetMassOfMassElements();
        }
    }
}
