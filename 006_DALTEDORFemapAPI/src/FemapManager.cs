/*
 * Connects to a running or newly launched Femap instance over COM and wraps the calls that the
 * rest of the add-in makes on that instance. Connect finds Femap processes, may start the newest
 * installed Femap found in the registry, and then stores the COM model object in FemapApp. Every
 * other member calls through FemapApp, so Connect must succeed first. Two fields hold shared
 * state: the work group id, set by CheckOnExistingDaltedorGroupOrPutNew and later used by
 * PrepareModel and ActivateModelGroup, and the model id, set by OpenFile or ActivateModel(long)
 * and used to switch Femap back to that model before saving.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using DALTEDOR.FEMInterface;
using femap;

namespace DALTEDOR.FemapAPI
{
    public class FemapManager : FemapBase
    {
        #region Properties
        public femap.model FemapApp { get; private set; }
        /// <summary>
        /// When no model is open, a new file is created. The result still comes from the count read
        /// before that, so this call returns false and a later call returns true. Any COM failure,
        /// including a null FemapApp, yields false.
        /// </summary>
        public bool Connected 
        {
            get 
            {
                int count = 0;
                try
                {
                    FemapApp.feAppCountModels(ref count);
                    if (count == 0)
                        FemapApp.feFileNew();

                    return count > 0;
                }
                catch
                {
                    return false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Id of the "DALTEDOR.WorkGroup" group. It is assigned only in
        /// CheckOnExistingDaltedorGroupOrPutNew and stays 0 until that runs.
        /// </summary>
        private Int32 _modelGroupId;
        /// <summary>
        /// Femap model id to keep active. 0 means none has been recorded, and ActivateModel then
        /// does nothing.
        /// </summary>
        private long _modelId;

        #region Methods

        public bool DisplayMessage(string text, MessageType messageType)
        {
            // The cast relies on MessageType having the same numeric values as femap.zMessageType.
            var res = (RetCode)FemapApp.feAppMessage((femap.zMessageType)messageType, text);
            return (res == RetCode.FE_OK);
        }

        /// <summary>
        /// Registers addin application as embedded to top pane
        /// <param name="handle">Form handle</param>
        /// <param name="embed"> True - embed as dockable, False - close</param>
        /// </summary>
        public bool EmbedApplication(Int32 handle, bool embed)
        {
            // Both window arguments get the same handle. The only difference from
            // EmbedApplicationFloating is the fourth argument, false here and true there.
            int ret = (int)FemapApp.feAppRegisterAddInPane(embed, handle, handle, false, false, 0, 0);
            return ret == (int)RetCode.FE_OK;
        }

        /// <summary>
        /// Registers addin application as embedded
        /// </summary>
        /// <param name="handle">Form handle</param>
        /// <param name="embed"> True - embed as dockable, False - close</param>
        public bool EmbedApplicationFloating(Int32 handle, bool embed)
        {
            var res = (RetCode)FemapApp.feAppRegisterAddInPane(embed, handle, handle, true, false, 0, 0);
            return res == RetCode.FE_OK;
        }

        /// <summary>
        /// Always returns true. id and the stored group id are set either to the existing group
        /// titled "DALTEDOR.WorkGroup" or to a new group created under that title. When several
        /// groups share the title, the first one listed is used.
        /// </summary>
        public bool CheckOnExistingDaltedorGroupOrPutNew(ref int id)
        {
            int count = 0;
            object ids = null, titles = null;
            string[] groupTitles = null;
            int[] groupIds = null;

            var grp = FemapApp.feGroup;
            grp.GetTitleList(0, 0, ref count, ref ids, ref titles);

            // ids and titles are only cast when Femap reported groups. With a count of 0 the
            // arrays stay null and the loop below does not run.
            if (count > 0)
            {
                groupIds = ((int[])ids);
                groupTitles = ((string[])titles);
            }

            for (int i=0; i < count; i++)
            {
                if (groupTitles[i] != "DALTEDOR.WorkGroup") continue;

                id = groupIds[i];
                _modelGroupId = id;
                return true;
            }

            // No group with that title exists, so a new one is written under the next free id.
            grp.Reset();
            id = grp.NextEmptyID();
            _modelGroupId = id;
            grp.title = "DALTEDOR.WorkGroup";
            grp.Put(id);

            return true;
        }

        public int GetVersion()
        {
            try
            {
                return FemapApp.feAppVersion();
            }
            catch
            {
                return 0;
            }
        }
        #endregion


        #region CONNECTION
        /// <summary>
        /// Connects to the FemapManager model of femap, which supports femap v. 10.2 and higher
        /// and writes the value of the model to poperty FemapApp
        /// </summary>
        /// <returns> True or False str depending on successful or unseccesful connection </returns>
        public bool Connect()
        {
            try
            {
                // With no Femap process, an installed copy is launched. Otherwise the running
                // processes must meet the minimum version before the code tries to attach to them.
                var processes = GetFemapProcesses();

                bool isFemapRunned = false;

                if (processes.Count == 0)
                    isFemapRunned = RunFemap();
                else 
                    isFemapRunned = IsFemapRunned(processes);

                // If this attach fails, Connect returns false right away without trying the lookup
                // below.
                if (isFemapRunned)
                    return ConnectToRunnedFemap();

                // Try to get an object variable to hook to FemapManager, else 
                // return empty FemapManager variable
                try
                {
                    // This is reached when Femap could not be launched or no running process
                    // passed the version check.
                    FemapApp = (femap.model)Interaction.GetObject("", "femap.model");
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }


        public bool OpenFile(string fileName)
        {
            // The file is opened with false as the first argument. Any return code other than
            // FE_OK becomes an exception carrying the file name, not a false result.
            var retOpen = FemapApp.feFileOpen(false, fileName);
            if (retOpen != femap.zReturnCode.FE_OK)
                throw new Exception(string.Format(SharedResources.Properties.Resources.FileCantBeOpenInFemap, fileName));

            // Records the model that is now active so that ActivateModel and Save can switch back
            // to it later.
            FemapApp.feAppGetModel(ref _modelId);
            return true;
        }

        /// <summary>
        /// Save with new name the current file
        /// </summary>
        /// <param name="fileName">Full path to the file</param>
        /// <returns>True - if saved correctly, don't wait for user input</returns>
        public bool SaveAs(string fileName)
        {
            try
            {
                return (int)FemapApp.feFileSaveAs(false, fileName) == (int)RetCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Save()
        {

            // The result of activation is ignored, so the save still runs if switching models
            // failed.
            ActivateModel();
            return (int)FemapApp.feFileSave(true) == (int)RetCode.FE_OK;

        }

        #endregion

        private static List<Process> GetFemapProcesses()
        {
            Process[] allProcesses = Process.GetProcesses();
            var femProcesses = new List<Process>();

            foreach (Process process in allProcesses)
            {
                // The process name is lowercased before the Contains check, so the resource value
                // must be lowercase to match.
                if (!process.ProcessName.ToLower().Contains(global::FemapAPI.Resources.Resources.FemapProcessName)) continue;
                femProcesses.Add(process);       
            }

            return femProcesses;

        }

        /// <summary>
        /// Scans the uninstall-style subkeys under the resource key for Femap entries and returns
        /// the install folder of the highest version with "femap.exe" appended. Versions become
        /// integers: "11.2.1" gives 1121 and "11.2" gives 112, padded to 1120. The result is "" if
        /// the key is missing, nothing matches, or the highest version is below minVersion.
        /// </summary>
        private static string GetFemapPath(int minVersion = 1020)
        {
            string key = global::FemapAPI.Resources.Resources.PathKeyName;
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(key, false);
            if (rk == null) return "";

            string[] skNames = rk.GetSubKeyNames();
            var versions = new List<int>();
            var femPaths = new List<string>();

            for (int i = 0; i <= skNames.Length - 1; i++)
            {
                RegistryKey sk = rk.OpenSubKey(skNames[i]);
                string name = sk.GetValue("DisplayName", "").ToString();
                if (!name.ToLower().Contains(global::FemapAPI.Resources.Resources.FemapProcessName))
                    continue;
                string version = sk.GetValue("DisplayVersion", "").ToString();
                version = version.Replace(".", "");
                if (version.Length == 3)
                    version = version + "0";

                int ver;
                if (!int.TryParse(version, out ver))
                    continue;

                versions.Add(ver);
                femPaths.Add(sk.GetValue("InstallLocation", "").ToString());
                

            }

            // The versions and femPaths lists are filled together, so they share indexes.
            if (versions.Count == 0) return "";
            if (versions.Max() < minVersion) return "";

            // If several entries share the highest version, IndexOf picks the first one.
            // InstallLocation is joined without a separator, so it must end with one.
            string maxKeyPath = femPaths[versions.IndexOf(versions.Max())];
            return maxKeyPath + "femap.exe";
        }

        private static bool RunFemap()
        {

            string femapPath = GetFemapPath();
            if (string.IsNullOrEmpty(femapPath)) return false;

            var proc = Process.Start(femapPath);
            if (proc == null) return false;
            // Polls at most 100 times with 300 ms sleeps, about 30 seconds, until the new process
            // has a main window. It returns true even if the wait times out.
            int k = 0;
            while (k < 100)
            {
                k += 1;
                if (proc.MainWindowHandle != IntPtr.Zero) break;
                System.Threading.Thread.Sleep(300);
                proc.Refresh();
            }

            return true;
        }

        private bool ConnectToRunnedFemap(int minVersion = 1020)
        {
            bool result = true;
            try
            {
                FemapApp = (femap.model)Interaction.GetObject(null, "femap.model");
            }
            catch (Exception)
            {
                result = false;
            }

            // Only when attaching failed and no femap.model key exists under HKLM\SOFTWARE\Classes
            // are the COM keys written and the attach retried. If the key already exists, the
            // method gives up.
            if (!result)
                try
                {
                    if (FemapComRegistryExist())
                        return false;
                    if (CreateFemapComKeys())
                        FemapApp = (femap.model)Interaction.GetObject(null, "femap.model");
                }
                catch (Exception)
                {
                    return false;
                }

            if (FemapApp == null) return false;

            // If feAppVersion throws, the version stays 0 and fails the minimum check below.
            int version = 0;
            try
            {
                version = FemapApp.feAppVersion();
            }
            catch (Exception) { }        

            if (version < minVersion) return false;

            // Visibility is turned on only after the version check passes.
            FemapApp.feAppVisible(true);
            return true;
        }

        private static bool FemapComRegistryExist()
        {
            try
            {
                var femapComRegKey =
                    new Microsoft.VisualBasic.Devices.Computer().Registry.LocalMachine.OpenSubKey(
                        "SOFTWARE\\Classes\\femap.model", false);
                return (femapComRegKey != null);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool CreateFemapComKeys()
        {
            try
            {
                RegistryKey femapComRegKey =
                    new Microsoft.VisualBasic.Devices.Computer().Registry.LocalMachine.CreateSubKey(
                        "SOFTWARE\\Classes\\femap.model");
                if (femapComRegKey == null) return false;

                // Sets the default value of the key to the ProgID, and the CLSID subkey's default
                // value to a fixed class id. Writing under HKLM can throw, and that returns false.
                femapComRegKey.SetValue("", "femap.model");

                var femModelClsidRegKey = femapComRegKey.CreateSubKey("CLSID");
                if (femModelClsidRegKey != null)
                    femModelClsidRegKey.SetValue("", "{A01DD4C4-A8F0-11D4-9FAC-00105A0A86C2}");
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Returns true at the first process whose version is at least minVersion. If reading any
        /// process's version throws, it returns false at once without checking the remaining
        /// processes.
        /// </summary>
        private static bool IsFemapRunned(List<Process> processes, int minVersion = 1020)
        {
            if (processes == null) return false;
            if (processes.Count == 0) return false;

            foreach (var process in processes)
            {
                try
                {
                    var processVersion = GetProcessVersion(process);

                    if (processVersion >= minVersion)
                        return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return false;
        }


        private static int GetProcessVersion(Process process)
        {
            int major = process.MainModule.FileVersionInfo.FileMajorPart;
            int minor = process.MainModule.FileVersionInfo.FileMinorPart;
            // Scales a one-digit minor part to two digits. For version 11.2, minor 2 becomes (2 -
            // 0) * 10 + 0 = 20, and the result is 11 * 100 + 20 = 1120, the same form GetFemapPath
            // produces.
            minor = (minor - minor / 10) * 10 + minor / 10;
            return major * 100 + minor;
        }


        #region Initialization 

        public bool Initialize(
            ref FemapSelector selector, 
            ref FemapModelInfo modelInfo, 
            ref FemapTools femTools, 
            ref FemapEntityReader entityReader, 
            ref FemapEntityWriter entityWriter, 
            ref FemapPlotter plotter, 
            ref FemapViewManager viewManager,
            ref int groupId,
            int version,
            bool embed
            )
        {
            try
            {

                // Every helper gets the same FemapApp, so Connect must have succeeded. groupId and
                // version are passed only to the plotter, which also receives the writer built on
                // the previous line.
                selector = new FemapSelector(FemapApp, embed);
                modelInfo = new FemapModelInfo(FemapApp);
                femTools = new FemapTools(FemapApp);
                entityReader = new FemapEntityReader(FemapApp);
                entityWriter = new FemapEntityWriter(FemapApp, embed);
                plotter = new FemapPlotter(FemapApp, entityWriter, groupId, version, embed);
                viewManager = new FemapViewManager(FemapApp, embed);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private void ShowAllEntities()
        {
            try
            {
                // Does nothing on Femap versions below 1010. Any failure in the steps below is
                // swallowed, so visibility may be only partly applied.
                if (FemapApp.feAppVersion() < 1010) return;

                // One set object is reused for every step, so it is cleared after each visibility
                // call before it is refilled.
                var set = FemapApp.feSet;

                // Show all node or set nodes
                set.AddAll(femap.zDataType.FT_NODE);
                FemapApp.feEntityVisibility(femap.zVisibilityType.FVT_NODE, set.ID, true, false);
                set.clear();

                // Show all point or set points
                set.AddAll(femap.zDataType.FT_POINT);
                FemapApp.feEntityVisibility(femap.zVisibilityType.FVT_POINT, set.ID, true, false);
                set.clear();

                // Shows all shells
                set.AddRange(1, 38, 1);
                FemapApp.feEntityVisibility(femap.zVisibilityType.FVT_ELEM_TYPE_MESH_FEM,
                    set.ID, true, true);
                set.clear();

                // Shows all lines
                set.AddRange(1, 17, 1);
                FemapApp.feEntityVisibility(femap.zVisibilityType.FVT_ELEM_TYPE_LINE_FEM,
                    set.ID, true, true);
            }
            catch (Exception)
            {
            }
        }

        public bool PrepareModel(FemapEntityWriter entityWriter, FemapTools femTools, FemapViewManager femViewManager)
        {
            try
            {
                // Uses the stored work group id, so CheckOnExistingDaltedorGroupOrPutNew must run
                // first. Otherwise id 0 is passed.
                var res = femTools.MoveModelToGroup(_modelGroupId);
                if (!res)
                   return false;

                ShowAllEntities();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion
        
        #region LOCKING TEMPORARLY

        public bool LockModel()
        {
            try
            {
                // feAppLock and feAppUnlock are the only members here that compare the Femap
                // result to the int value of RetCode.FE_OK. Any exception is reported as false.
                return FemapApp.feAppLock() == (int)RetCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UnLockModel()
        {
            try
            {
                return FemapApp.feAppUnlock() == (int)RetCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }


        #endregion /Locking femap

        #region Activate Current Femap Model or Model Group

        public bool ActivateModelGroup(FemapViewManager viewManager)
        {
            // Activates the stored work group. It is 0 if the group lookup has not run yet.
            return viewManager.ActivateGroup(_modelGroupId);
        }

        public bool ActivateModel(long id)
        {
            _modelId = id;
            return ActivateModel();
        }

        /// <summary>
        /// Switches Femap to the recorded model only when a different model is active. It returns
        /// true without any call when nothing is recorded or when the recorded model is already
        /// active. The feAppSetModel call is outside the try, so an exception there propagates to
        /// the caller.
        /// </summary>
        public bool ActivateModel()
        {
            long id = 0;

            if (_modelId == 0) return true;

            try
            {
                if ((int)FemapApp.feAppGetModel(ref id) != (int) RetCode.FE_OK) return false;
            }
            catch
            {
                return false;
            }

            if (id == _modelId) return true;

            return (int)FemapApp.feAppSetModel(_modelId) == (int) RetCode.FE_OK;
            
        }

        public bool GetActivateModelId(out long modelId)
        {
            
            // Set to 0 first so that callers get 0 whenever the query throws or returns something
            // other than FE_OK.
            modelId = 0;
            
            try
            {
                if ((int)FemapApp.feAppGetModel(ref modelId) != (int)RetCode.FE_OK) return false;
            }
            catch
            {
                return false;
            }

            return true;

        }

        #endregion /Activation
    }
}
