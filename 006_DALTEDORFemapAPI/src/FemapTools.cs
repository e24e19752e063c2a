/*
 * Wraps a FEMAP model automation object, passed in once and kept for the object's lifetime, with
 * helpers for other code. The helpers read the active model path, measure mass and centre of
 * gravity, slice solids, edit groups, views and output sets, manage toolbars and user commands,
 * renumber entities and query free edges and force balances. Each mass or COG query builds an
 * entity set from the given element IDs and reads one field of feMeasureMeshMassProp's output.
 * Many methods catch any exception and report failure as false, 0 or -1 instead of throwing.
 * CogText chains element selection, COG calculation and text placement through helper objects
 * supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using DALTEDOR.FEMInterface.Enums;
using DALTEDOR.FemapAPI.Enums;
using SharedResources.Properties;

namespace DALTEDOR.FemapAPI
{
    public class FemapTools : FemapBase
    {
        /// <summary>
        /// The only state the class holds; every method makes its calls through this object.
        /// </summary>
        private readonly femap.model _femap;

        public FemapTools(femap.model femap)
        {
            _femap = femap;
        }

        /// <summary>
        ///     Gets the file name of the active model.
        /// </summary>
        public bool GetActiveModelPath(ref string modelFileName, ref string errMessage)
        {
            try
            {
                // The active model ID is read first, and the call that fetches the name later uses
                // it.
                var activeModel = 0L;
                _femap.feAppGetModel(ref activeModel);

                var modelCount = 0;
                var retCode = _femap.feAppCountModels(ref modelCount);
                // A return code of zero from these API calls is treated as failure; success leaves
                // errMessage as it was.
                if (retCode == 0)
                {
                    errMessage = Resources.Femap_FailedToGetPath;
                    return false;
                }

                // Even with a valid call, zero open models means there is no name to fetch.
                if (modelCount == 0)
                {
                    errMessage = Resources.Femap_NoModels;
                    return false;
                }

                retCode = _femap.feAppGetModelName(activeModel, ref modelFileName);
                if (retCode == 0)
                {
                    errMessage = Resources.Femap_FailedToGetPath;
                    return false;
                }

                // The comparison lowercases the name, so "Untitled" and "UNTITLED" both count as
                // an unsaved model and return false.
                if (modelFileName.ToLower() == "untitled")
                {
                    errMessage = Resources.Femap_ModelNotSaved;
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception gets a separate message that differs from the return-code failures
                // above.
                errMessage = Resources.Femap_FailedToGetPathCheckFemap;
                return false;
            }
        }

        public bool GetBeamYzVector(int elemId, ref double[] yVector, ref double[] zVector)
        {
            try
            {
                // The base y (0,1,0) and z (0,0,1) vectors are passed to feVectorFromBeam for this
                // element, and each result is cast to double[] and handed back through the ref
                // parameters.
                var outYVect = new[] { 0.0, 1.0, 0.0 };
                var outZVect = new[] { 0.0, 0.0, 1.0 };

                object vVect = null;
                _femap.feVectorFromBeam(elemId, outYVect, ref vVect);
                yVector = (double[])vVect;
                object wVect = null;
                _femap.feVectorFromBeam(elemId, outZVect, ref wVect);
                zVector = (double[])wVect;
            }
            catch (Exception)
            {
                // On any exception both outputs are replaced by fresh zero-filled three-element
                // arrays, so callers never get null back.
                yVector = new double[3];
                zVector = new double[3];
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Calculate the total mass of elements of the given material.
        /// </summary>
        public double CalculateMass(int materialId)
        {
            var elems = _femap.feSet;
            // The set collects every element that uses the given material ID.
            elems.AddRule(materialId, femap.zGroupDefinitionType.FGD_ELEM_BYMATL);
            int arrayCount = 0;
            object arrIds = null;
            elems.GetArray(ref arrayCount, ref arrIds);

            // An empty set returns 0 before the cast, so 0 means either no elements or a failed
            // measurement.
            if (arrayCount == 0)
            {
                return 0d;
            }
            try
            {
                var arrId = (int[])arrIds;
                // arrId is an int[], so this call goes to the IList<int> overload and not back
                // into this method.
                return CalculateMass(arrId);
            }
            catch (Exception)
            {
                return 0d;
            }
        }

        public double GetMassOfMassElements()
        {
            // Collects all elements of the lumped-mass type; unlike the material overload there is
            // no zero-count check, so an empty result relies on the catch to yield 0.
            var elems = _femap.feSet;
            elems.AddRule((int)FemapElementType.LMass, femap.zGroupDefinitionType.FGD_ELEM_TYPE);
            int arrayCount = 0;
            object arrIds = null;
            elems.GetArray(ref arrayCount, ref arrIds);

            try
            {
                var arrId = (int[])arrIds;
                return CalculateMass(arrId);
            }
            catch (Exception)
            {
                return 0d;
            }
        }

        /// <summary>
        ///     Calculate the total mass of the selected element set
        /// </summary>
        public double CalculateMass(IList<int> elementIDs)
        {
            try
            {
                var elementIdSet = _femap.feSet;
                // Builds a fresh set from the caller's IDs; only its ID is passed to the
                // measurement call.
                elementIdSet.AddArray(elementIDs.Count, elementIDs);

                double length = 0;
                double area = 0;
                double volume = 0;
                double structuralMass = 0;
                double nonStructuralMass = 0;
                double totalMass = 0;
                object structuralCog = null;
                object nonStructuralCog = null;
                object totalCog = null;
                object inertia = null;
                object principalAxes = null;

                // Only totalMass is used from the many outputs; the others are required ref
                // arguments of the API call.
                _femap.feMeasureMeshMassProp(elementIdSet.ID, 0, false, false,
                    ref length, ref area, ref volume, ref structuralMass, ref nonStructuralMass,
                    ref totalMass, ref structuralCog, ref nonStructuralCog, ref totalCog,
                    ref inertia, ref principalAxes);

                return totalMass;
            }
            catch (Exception)
            {
                // Any exception gives 0, so callers cannot tell a failure from a massless
                // selection.
                return 0d;
            }
        }

        /// <summary>
        /// Uses the same measurement as CalculateMass but returns the total COG; coordinates go out
        /// through refs and success through the return value.
        /// </summary>
        public bool CalculateCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ)
        {
            try
            {
                var elementIdSet = _femap.feSet;
                elementIdSet.AddArray(elementIDs.Length, elementIDs);

                double length = 0;
                double area = 0;
                double volume = 0;
                double structuralMass = 0;
                double nonStructuralMass = 0;
                double totalMass = 0;
                object structuralCog = null;
                object nonStructuralCog = null;
                object totalCog = null;
                object inertia = null;
                object principalAxes = null;

                _femap.feMeasureMeshMassProp(elementIdSet.ID, 0, false, false,
                    ref length, ref area, ref volume, ref structuralMass, ref nonStructuralMass,
                    ref totalMass, ref structuralCog, ref nonStructuralCog, ref totalCog,
                    ref inertia, ref principalAxes);

                // The total COG comes back as an object and is cast to double[], and its first
                // three entries are x, y and z.
                var result = (double[])totalCog;
                coGx = result[0];
                coGy = result[1];
                cogZ = result[2];

                return true;
            }
            catch (Exception)
            {
                // On an exception the ref coordinates may stay unset or be only partly written, so
                // callers should check the return value.
                return false;
            }
        }

        /// <summary>
        /// Combines CalculateMass and CalculateCog in one measurement call, so the total mass and
        /// total COG come from the same set.
        /// </summary>
        public bool CalculateMassAndCog(int[] elementIDs, ref double coGx, ref double coGy, ref double cogZ,
            ref double mass)
        {
            try
            {
                var elementIdSet = _femap.feSet;
                elementIdSet.AddArray(elementIDs.Length, elementIDs);

                double length = 0;
                double area = 0;
                double volume = 0;
                double structuralMass = 0;
                double nonStructuralMass = 0;
                double totalMass = 0;
                object structuralCog = null;
                object nonStructuralCog = null;
                object totalCog = null;
                object inertia = null;
                object principalAxes = null;

                _femap.feMeasureMeshMassProp(elementIdSet.ID, 0, false, false,
                    ref length, ref area, ref volume, ref structuralMass, ref nonStructuralMass,
                    ref totalMass, ref structuralCog, ref nonStructuralCog, ref totalCog,
                    ref inertia, ref principalAxes);

                var result = (double[])totalCog;
                coGx = result[0];
                coGy = result[1];
                cogZ = result[2];
                mass = totalMass;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the structural outputs rather than the totals, so non-structural mass is left out
        /// of both mass and COG.
        /// </summary>
        public bool CalculateStructMassAndCog(int[] elementIDs, ref double[] coG, ref double mass)
        {
            try
            {
                var elementIdSet = _femap.feSet;
                elementIdSet.AddArray(elementIDs.Length, elementIDs);

                double length = 0;
                double area = 0;
                double volume = 0;
                double structuralMass = 0;
                double nonStructuralMass = 0;
                double totalMass = 0;
                object structuralCog = null;
                object nonStructuralCog = null;
                object totalCog = null;
                object inertia = null;
                object principalAxes = null;

                _femap.feMeasureMeshMassProp(elementIdSet.ID, 0, false, false,
                    ref length, ref area, ref volume, ref structuralMass, ref nonStructuralMass,
                    ref totalMass, ref structuralCog, ref nonStructuralCog, ref totalCog,
                    ref inertia, ref principalAxes);

                var result = (double[])structuralCog;
                // Copies the three COG values into a new array, so the caller's array is replaced,
                // not filled.
                coG = new[] { result[0], result[1], result[2] };

                mass = structuralMass;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// direction is an axis index of 0, 1 or 2, and any other value throws and returns false.
        /// </summary>
        public bool SliceSolid(int groupId, int direction, double[] coordinates)
        {
            try
            {
                var normal = new double[3];
                // The normal is the unit vector along the chosen axis, and the base point is zero
                // on the other two axes.
                normal[direction] = 1;
                var basePoint = new double[3];
                var cs = _femap.feSet;
                // Both the solids and the surfaces of the group go into the one set that every
                // slice uses.
                cs.AddGroup(femap.zDataType.FT_SOLID, groupId);
                cs.AddGroup(femap.zDataType.FT_SURFACE, groupId);
                for (var i = 0; i <= coordinates.Length - 1; i++)
                {
                    // Example: direction 2 with coordinates {10, 20} slices with normal (0,0,1)
                    // through (0,0,10) and then through (0,0,20).
                    basePoint[direction] = coordinates[i];
                    // The return code of each slice is not checked, so true only means no
                    // exception was thrown.
                    _femap.feSolidSlice(cs.ID, basePoint, normal, true);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only Node and Element have counterparts; every other value maps to EntityType.None.
        /// </summary>
        public EntityType ConvertEnToEntityEnum(EntityTypeNe entityType)
        {
            switch (entityType)
            {
                case EntityTypeNe.Node:
                    return EntityType.Node;
                case EntityTypeNe.Element:
                    return EntityType.Element;
                default:
                    return EntityType.None;
            }
        }

        public bool MoveModelToGroup(int groupId)
        {
            try
            {
                var grpObject = _femap.feGroup;
                // The group is loaded first so that Put writes back its existing definition with
                // the new model selection added, under the same ID.
                grpObject.Get(groupId);
                grpObject.SelectModel();
                // Without the Put the selection would only change the in-memory group object and
                // not the model.
                grpObject.Put(groupId);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Sets the default plot options: points at 3, velocity on, deformed on, global result coordinates
        /// </summary>
        public bool SetDefaultPlotOptions(FemapViewManager viewManager)
        {
            int[] color;
            int[] colorMode;
            int[] label;
            int[] draw;
            int[] contourColor;
            try
            {
                color = null;
                colorMode = null;
                label = null;
                draw = null;
                contourColor = null;

                // All five option arrays are read first, so entries not changed below keep their
                // current values when written back.
                viewManager.GetViewOptions(ref draw, ref color, ref colorMode, ref label, ref contourColor);

                int[] items = { 0, 6, 26, 40, 48, 52, 53, 54, 55, 56, 57 };

                for (var i = 0; i <= items.Length - 1; i++)
                {
                    items[i] = 0;
                }

                // points
                colorMode[9] = 3;

                // velocity On
                colorMode[26] = 1;

                // deformed On
                colorMode[48] = 1;

                // local results coordinates to global
                label[0] = 4;

                // null is passed for the fifth array, so contourColor as read above is not written back.
                viewManager.SetViewOptions(draw, color, colorMode, label, null);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool CogText(FemapSelector selector, FemapEntityWriter entityWriter, FemapViewManager viewManager)
        {
            try
            {
                int[] selId = null;
                int selCount = 0;
                // The element entity type is passed to the selector as a byte; selId and selCount
                // receive the picked IDs.
                selector.SelectEntities(Convert.ToByte(EntityType.Element),
                    Resources.Femap_SelectElementsforCOG, ref selId, ref selCount,
                    viewManager);
                if (selCount == 0)
                {
                    // Nothing selected shows a message box and returns false before any measuring.
                    MessageBox.Show(Resources.ElementsNotSelected);
                    return false;
                }

                double mass = 0;
                double cogX = 0;
                double cogY = 0;
                double cogZ = 0;

                #region get mass and cog

                // selId is an int[], so this resolves to the IList<int> overload.
                mass = CalculateMass(selId);

                CalculateCog(selId, ref cogX, ref cogY, ref cogZ);
                // Rounded to two decimals, for example 12.3456 becomes 12.35; the label and its
                // placement both use the rounded values.
                cogX = Math.Round(cogX, 2);
                cogY = Math.Round(cogY, 2);
                cogZ = Math.Round(cogZ, 2);
                #endregion

                var textId = 0;

                // Convert.ToString formats with the current culture, so the decimal separator
                // follows the user's locale settings.
                var text = "COG" + Environment.NewLine + "x = " + Convert.ToString(cogX) +
                           Environment.NewLine + "y = " + Convert.ToString(cogY) + Environment.NewLine +
                           "z = " + Convert.ToString(cogZ);

                // The text goes 10 model units above the COG in z, with the COG itself passed as
                // the second point.
                entityWriter.PutText(text, cogX, cogY, cogZ + 10, ref textId, true, cogX, cogY, cogZ,
                    EViewColor.White, true, true, EViewColor.White, EViewColor.Red, 3);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool CreateToolbar(string toolbarName, bool overrideExisting = true)
        {
            // With no model object nothing is attempted and false is returned; this method has no
            // catch, so API exceptions reach the caller.
            if (_femap == null)
            {
                return false;
            }

            if (overrideExisting)
            {
                // Deleting first lets an existing toolbar of the same name be replaced instead of
                // conflicting with the add.
                _femap.feDeleteToolbar(toolbarName);
            }

            var returnCode = _femap.feAddToolbar(toolbarName, 3);
            // Success depends only on the add returning FE_OK; the result of the delete is
            // ignored.
            if (returnCode == femap.zReturnCode.FE_OK)
            {
                return true;
            }
            return false;
        }

        public bool RemovePreviousToolbars()
        {
            if (_femap == null)
            {
                return false;
            }

            try
            {
                // Deletes a fixed list of toolbars and user commands; return codes are ignored, so
                // names that are absent do not cause false.
                _femap.feDeleteToolbar("DALTEDORVerifier");
                _femap.feDeleteToolbar("DALTEDORTools");
                _femap.feDeleteToolbar("DALTEDOR21_Toolbar");
                _femap.feDeleteUserCommand("DALTEDORVerifierVerifierRun");
                _femap.feDeleteUserCommand("DALTEDORVerifierDefaultOptions");
                _femap.feDeleteUserCommand("DALTEDORVerifierSnap");
                _femap.feDeleteUserCommand("DALTEDORVerifierImportView");
                _femap.feDeleteUserCommand("DALTEDORVerifierStiffenerCreator");
                _femap.feDeleteUserCommand("DALTEDORVerifierNodeExtrude");
                _femap.feDeleteUserCommand("DALTEDORVerifierNodeMesher");
                _femap.feDeleteUserCommand("DALTEDORVerifierModelBox");
                _femap.feDeleteUserCommand("DALTEDORVerifierElemFix");
                _femap.feDeleteUserCommand("DALTEDORVerifierFlipDir2Vect");
                _femap.feDeleteUserCommand("DALTEDORVerifierFlipDir2Elem");
                _femap.feDeleteUserCommand("DALTEDORVerifierPlateSizer");
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool RemoveToolbar(string toolbarName)
        {
            try
            {
                if (_femap == null)
                {
                    return false;
                }

                // Unlike RemovePreviousToolbars, the result here reflects the API return code and
                // is true only for FE_OK.
                var returnCode = _femap.feDeleteToolbar(toolbarName);

                if (returnCode == femap.zReturnCode.FE_OK)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AddCommandToToolbar(string toolbarName, string commandName, string commandDescription,
            string argument, string bitmapPath)
        {
            try
            {
                // The command always runs a fixed executable found in the directory that
                // ConsoleApplicationBase.Info reports, and argument is passed to it.
                var destinationPath = new ConsoleApplicationBase().Info.DirectoryPath;

                destinationPath = destinationPath + "\\DALTEDORVerifierSendMessage.exe";
                var commandIndex = 0;

                // The command is deleted first so that adding it again replaces any earlier
                // definition of the same name.
                _femap.feDeleteUserCommand(commandName);
                _femap.feAddUserCommand(commandName, destinationPath, argument, "");
                // commandIndex receives the index of the new toolbar button, and the next call uses
                // it to give that button its title.
                _femap.feAddToolbarUserCommand(toolbarName, 0, commandName, bitmapPath, ref commandIndex);
                _femap.feSetToolbarCommandTitle(toolbarName, commandIndex, commandName, commandDescription,
                    commandDescription);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool AddCustomCommandToToolbar(string toolbarName, string commandName, string commandDescription,
            string toolFileName, string argument, string bitmapPath)
        {
            try
            {
                // Both the tool file and the bitmap are resolved against the application
                // directory, for example toolFileName "Tool.exe" becomes "<dir>\Tool.exe".
                var destinationPath = new ConsoleApplicationBase().Info.DirectoryPath;

                destinationPath = destinationPath + "\\" + toolFileName;
                var commandIndex = 0;

                _femap.feDeleteUserCommand(commandName);
                _femap.feAddUserCommand(commandName, destinationPath, argument, "");
                _femap.feAddToolbarUserCommand(toolbarName, 0, commandName,
                    new ConsoleApplicationBase().Info.DirectoryPath + "\\" + bitmapPath, ref commandIndex);

                // commandIndex is set by the toolbar add above and names which button gets the
                // title and description.
                _femap.feSetToolbarCommandTitle(toolbarName, commandIndex, commandName, commandDescription,
                    commandDescription);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool RemoveAllOutputs()
        {
            var outSet = _femap.feOutputSet;

            // Returns false when there is no active output set, so a model with no outputs leaves
            // the preference unchanged.
            if (outSet.Active == 0)
            {
                return false;
            }

            // Switches on fast output deletion before looping; the setting stays in effect after
            // the method returns.
            _femap.Pref_FastOutputDelete = (byte)EComboPref.eComboPref_Always;
            outSet.Reset();
            // Walks the output sets from the start with Reset and Next; a set is deleted only when
            // Exist for its ID yields -1.
            while (Convert.ToBoolean(outSet.Next()))
            {
                if ((int)_femap.feOutputSet.Exist(outSet.ID) == -1)
                {
                    _femap.feOutputSet.Delete(outSet.ID);
                }
            }
            return true;
        }

        public bool RenumberEntities(EntityType entityType)
        {
            try
            {
                var cs = _femap.feSet;
                // The entity enum's integer value indexes the Constants.Entity2ZDataType lookup
                // table to get the API data type; an index outside the table throws and returns
                // false.
                var dataType = (femap.zDataType)Constants.Entity2ZDataType[(int)entityType];
                cs.AddAll(dataType);
                // Every entity of that type goes into the set, so the whole model's entities of
                // that type are renumbered.
                _femap.feRenumber(dataType, cs.ID, 1);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool CreateCallBack(int femapEvent, string pathToExe)
        {
            femap.zReturnCode error;
            try
            {
                // The registered event code is always FEMAPEVENT_USER_ANY; the return code is
                // stored but the result is true whenever the call does not throw.
                error = _femap.feAppEventCallback(femap.zEventCode.FEMAPEVENT_USER_ANY, pathToExe);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool CheckCoinsidentNodes()
        {
            int count = 0;
            object ids = null;
            var nodeSet = _femap.feSet;
            // All nodes are checked against the same set, so every node is compared with every
            // other node in the model.
            nodeSet.AddAll(femap.zDataType.FT_NODE);
            _femap.feCheckCoincidentNode(nodeSet.ID, nodeSet.ID, 0.00001, false, false, ref count, ref ids);

            // True means no coincident nodes were found, since count is zero or less; this method
            // has no catch.
            return count <= 0;
        }

        /// <summary>
        ///     Snaps the rotation of the active view to the nearest multiple of 90 degrees.
        /// </summary>
        /// <returns></returns>
        public bool SnapShot()
        {
            try
            {
                femap.zReturnCode returnCode;

                //get active view
                var viewId = 0;

                var view = _femap.feView;
                returnCode = _femap.feAppGetActiveView(ref viewId);
                returnCode = view.Get(viewId);
                for (var rot = 0; rot <= 2; rot++)
                {
                    if (view.get_rotation(rot) < -135)
                    {
                        view.set_rotation(rot, -180);
                    }
                    else if (view.get_rotation(rot) < -45)
                    {
                        view.set_rotation(rot, -90);
                    }
                    else if (view.get_rotation(rot) < 45)
                    {
                        view.set_rotation(rot, 0);
                    }
                    else if (view.get_rotation(rot) < 135)
                    {
                        view.set_rotation(rot, 90);
                    }
                    else
                    {
                        view.set_rotation(rot, 180);
                    }
                }
                returnCode = view.Put(viewId);
                returnCode = view.Regenerate();
                OnDefaultMessage(Resources.Femap_Snap);
            }
            catch (Exception)
            {
                OnErrorMessage(Resources.Femap_SnapFailed);
                return false;
            }
            return true;
        }

        public int GetPalleteColor(int initialColor)
        {
            femap.zColor newColor;
            try
            {
                newColor = 0;
                var dialogResult = (int)_femap.feAppColorPalette((femap.zColor)initialColor, ref newColor);
                // A zero result from the palette dialog is treated as no choice, and both that and
                // any exception return -1, so -1 is not a usable colour value.
                if (dialogResult == 0)
                {
                    return -1;
                }
                return (int)newColor;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        ///     Gets free edge node IDs
        /// </summary>
        public bool GetFreeEdges(int[] elementIDs, ref int[] freeEdges)
        {
            try
            {
                var nodesPerEdge = 0;
                int[] arrEdges = null;
                // Cleared up front so that any failure leaves freeEdges null rather than holding a
                // stale array.
                freeEdges = null;

                var cs = _femap.feSet;
                cs.AddArray(elementIDs.Length, elementIDs);

                object arr = null;
                var returnCode = _femap.feElementFreeEdge(cs.ID, false, true, ref nodesPerEdge, ref arr);

                arrEdges = (int[])arr;

                //make a list from the arr

                var freeEdgeList = new List<int>();

                // Takes the first entry of every group of three, for example {5,6,7,8,9,10} gives
                // {5,8}.
                for (var i = 0; i <= arrEdges.Length - 1; i = i + 3)
                {
                    freeEdgeList.Add(arrEdges[i]);
                }
                // The return code is checked only after the list is built, and a non-OK code
                // returns false with freeEdges still null.
                if (returnCode != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                freeEdges = freeEdgeList.ToArray();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool GetForceBalance(int outputSetId, int[] nodeIDs, List<double[]> forces)
        {
            try
            {
                #region find load cases

                femap.Set nSet2 = _femap.feSet;

                femap.Set lSet2 = _femap.feSet;

                lSet2.Add(8);

                var forceBalance = new double[8];
                int[] lcIDs;
                lcIDs = null;
                int cnt;
                object value;
                cnt = 0;
                value = null;
                var balanceCount = 0;

                #endregion

                var forceLocation1 = _femap.feNode;
                for (var n = 0; n <= nodeIDs.Length - 1; n++)
                {
                    nSet2.clear();
                    nSet2.Add(nodeIDs[n]);

                    // find load sets for this node
                    lSet2.clear();
                    // The rule collects the load sets that hold loads at this node, and the node's
                    // position then serves as the summation point.
                    lSet2.AddRule(nodeIDs[n], femap.zGroupDefinitionType.FGD_LOAD_AT_SET);
                    lSet2.GetArray(ref cnt, ref value);
                    lcIDs = (int[])value;

                    forceLocation1.Get(nodeIDs[n]);

                    for (var i = 0; i <= lcIDs.Length - 1; i++)
                    {
                        lSet2.clear();
                        lSet2.Add(lcIDs[i]);
                        object outputBalVals = null;
                        _femap.feOutputForceBalance(-1, nSet2.ID, lSet2.ID, 0,
                            forceLocation1.xyz, ref balanceCount, ref outputBalVals);

                        var result = (double[])outputBalVals;
                        // Each row has eight values: node ID, load set ID, then the six entries of
                        // the balance result.
                        forceBalance = new double[8];
                        forceBalance[0] = nodeIDs[n];
                        forceBalance[1] = lcIDs[i];

                        for (var s = 0; s <= 5; s++)
                        {
                            forceBalance[s + 2] = result[s];
                        }

                        // Rows are appended to the caller's list, which is never cleared, and rows
                        // added before an exception stay in it.
                        forces.Add(forceBalance);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public int FeOutputTransform(int outputSetId, int[] elemIds, double[] orientVec)
        {
            var set = _femap.feSet;
            set.clear();
            // Builds a set from the given element IDs, and the method always returns 1.
            set.AddArray(elemIds.Count(), elemIds);

            return 1;
        }
    }
}
