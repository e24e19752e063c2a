/*
 * Holds one process-wide session object that carries runtime state for the current model and
 * license, and exposes user preferences as properties that read and write the generated
 * application settings. GetInstance creates the object on first use and reloads the settings at
 * that point. Setters change only the in-memory settings until SaveSettings writes them. Product
 * names and version strings are derived from the license type and the assembly's product version,
 * and library database paths are built from the application's base directory.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using DALTEDOR.ApplicationLevel.My;
using SharedResources.Properties;

namespace DALTEDOR.ApplicationLevel
{
    public class ApplicationSession
    {
        #region Public Members

        /// <summary>
        /// Backed by _isSli, which starts as true, so the flag is on until something sets it false.
        /// </summary>
        public bool IsSli { get { return _isSli; } set { _isSli = value; } }
        public string DaltedorRecentFolder;
        public int FemapActiveviewId;
        public int ModelGroupId { get; set; }
        public int OutputSetId { get; set; }
        public string Separator { get; set; }

        /// <summary>
        /// True only for the demo license type; it reads LicenseType, so it follows the persisted
        /// setting rather than any separate state.
        /// </summary>
        public bool IsDemoLicence
        {
            get
            {
                return LicenseType == LicenseType.Demo;
            }
        }

        /// <summary>
        /// Stores the assigned value as is but returns it scaled by 1000, so a round trip is not
        /// identity: setting 1.2 and then reading gives 1200.
        /// </summary>
        public double FileVersion
        {
            get { return _version*1000; }
            set { _version = value; }
        }
        

        public string GetProductVersionAsString()
        {
           var arr = Application.ProductVersion.Split('.');
            if (arr.Length > 2 && arr[2] != "0")
            { 
                  return arr[0] + "." + arr[1] + "." + arr[2];
            }
            return arr[0] + "." + arr[1];
        }

        public double GetProductVersion()
        {
            var arr = Application.ProductVersion.Split('.');
            var str = arr[0] + "." + arr[1];
            return Double.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
        }

        public bool DaltedorReportingLicense { get; set; }
        /// <summary>
        /// Picks the reporting name when the reporting license flag is set and the verifier name
        /// otherwise, with no license-type suffix, unlike ProductName.
        /// </summary>
        public string ProductShortName
        {
            get
            {
                if (DaltedorReportingLicense) return "DALTEDOR Reporting";
                else return "DALTEDOR Verifier";
            }
        }

        public string ProductName
        {
            get
            {
                string str;
                // Each listed license type adds its localized word with a space on both sides; any
                // other type adds a single space, so the result ends in a space in every case.
                switch (LicenseType)
                {
                    case LicenseType.Educational:
                        str = " " + Resources.Educational + " ";
                        break;
                    case LicenseType.Demo:
                        str = " " + Resources.Demo + " ";
                        break;
                    case LicenseType.Trial:
                        str = " " + Resources.Trial + " ";
                        break;
                    default:
                        str = " ";
                        break;
                }
                if (DaltedorReportingLicense) return "DALTEDOR Reporting" + str;
                else return "DALTEDOR Verifier" + str;
            }
        }

        public int FemapViewId { get; set; }

        /// <summary>
        /// This and the other properties that wrap Settings.Default change only the in-memory
        /// settings; the values persist only when SaveSettings is called.
        /// </summary>
        public bool UseCurrentModelViewAsStartView
        {
            get
            {
                return Settings.Default.UseCurrentViewAsStart;
            }
            set
            {
                Settings.Default.UseCurrentViewAsStart = value;
            }
        }

        public string ScratchFolder
        {
            get { return Settings.Default.ScratchFolder; }
            set { Settings.Default.ScratchFolder = value; }
        }

        public bool RecalculateJobs
        {
            get { return Settings.Default.RecalculateJobs; }
            set { Settings.Default.RecalculateJobs = value; }
        }

        public bool UpdateBeforeAnalysis
        {
            get { return Settings.Default.UpdateBeforeAnalysis; }
            set { Settings.Default.UpdateBeforeAnalysis = value; }
        }

        public bool UpdateBeforeReport
        {
            get { return Settings.Default.UpdateBeforeReport; }
            set { Settings.Default.UpdateBeforeReport = value; }
        }

        public bool FixSmallNumbersFormat
        {
            get { return Settings.Default.FixSmallNumbersFormat; }
            set { Settings.Default.FixSmallNumbersFormat = value; }
        }

        public bool ShowWarningMaxRowCount
        {
            get { return Settings.Default.ShowWarningMaxRowCount; }
            set { Settings.Default.ShowWarningMaxRowCount = value; }
        }

        public int MaxRowTableResultCount
        {
            get { return Settings.Default.MaxRowTableResultCount; }
            set { Settings.Default.MaxRowTableResultCount = value; }
        }

        public bool ShowStartupPage
        {
            get { return Settings.Default.ShowStartupPage; }
            set { Settings.Default.ShowStartupPage = value; }
        }

        public string Engineer
        {
            get { return Settings.Default.Engineer; }
            set { Settings.Default.Engineer = value; }
        }

        public string Address
        {
            get { return Settings.Default.Address; }
            set { Settings.Default.Address = value; }
        }

        public string WebSite
        {
            get { return Settings.Default.Website; }
            set { Settings.Default.Website = value; }
        }

        public string Company
        {
            get { return Settings.Default.Company; }
            set { Settings.Default.Company = value; }
        }

        /// <summary>
        /// Not stored separately: it mirrors the reporting license flag, so it changes whenever
        /// that flag does.
        /// </summary>
        public bool SimpleMode
        {
            get { return DaltedorReportingLicense; }
        }

        public string Phone
        {
            get { return Settings.Default.Phone; }
            set { Settings.Default.Phone = value; }
        }

        /// <summary>
        /// The setting holds the enum as a short, so values are cast in both directions; a stored
        /// number with no matching enum member reads back as that raw number.
        /// </summary>
        public LicenseType LicenseType
        {
            get { return (LicenseType)Settings.Default.LicenseType; } 
            set { Settings.Default.LicenseType = (short) value; } 
        }

        /// <summary>
        /// True for demo and educational licenses; the non-short-circuit | evaluates both
        /// comparisons but gives the same result as || here.
        /// </summary>
        public bool IsLicenseLimitation
        {
            get
            {
                return LicenseType == LicenseType.Demo | LicenseType == LicenseType.Educational;
            }
        }

        public string LicensePath
        {
            get { return Settings.Default.LicensePath; }
            set { Settings.Default.LicensePath = value; }
        }

        public bool UseWhiteSquare
        {
            get { return Settings.Default.UseWhiteSquare; }
            set { Settings.Default.UseWhiteSquare = value; }
        }

        public int BackupInterval
        {
            get { return Settings.Default.BackupInterval; }
            set { Settings.Default.BackupInterval = value; }
        }

        public bool EnabledBackup
        {
            get { return Settings.Default.EnabledBackup; }
            set { Settings.Default.EnabledBackup = value; }
        }

        public string ProxyAddress
        {
            get { return Settings.Default.ProxyAddress; }
            set { Settings.Default.ProxyAddress = value; }
        }

        public bool AutoDetectProxy
        {
            get { return Settings.Default.AutoDetectProxy; }
            set { Settings.Default.AutoDetectProxy = value; }
        }

        public int ProxyPort
        {
            get { return Settings.Default.ProxyPort; }
            set { Settings.Default.ProxyPort = value; }
        }

        public StringCollection RecentProjects
        {
            get { return Settings.Default.RecentProjects; }
        }

        public bool FirstRun
        {
            get { return Settings.Default.FirstRun; }
            set { Settings.Default.FirstRun = value; }
        }

        public string Email
        {
            get { return Settings.Default.Email; }
            set { Settings.Default.Email = value; }
        }

        public bool AutomaticallyCreateILoads
        {
            get { return Settings.Default.AutomaticallyCreateILoads; }
            set { Settings.Default.AutomaticallyCreateILoads = value; }
        }

        public bool AutoIlCreationFromOutputs
        {
            get { return Settings.Default.AutoILCreationFromOutputs; }
            set { Settings.Default.AutoILCreationFromOutputs = value; }
        }

        public string LogoPath
        {
            get { return Settings.Default.LogoPath; }
            set { Settings.Default.LogoPath = value;}
        }

        public bool SaveWithModel
        {
            get { return Settings.Default.SaveWithModel; }
            set { Settings.Default.SaveWithModel = value; }
        }

        public bool ShowRequestLicense
        {
            get { return Settings.Default.ShowRequestLicense;  }
            set { Settings.Default.ShowRequestLicense = value; }
        }

        public bool MessageSent
        {
            get { return true; }
            set { Settings.Default.MessageSent = value; }
        }

        public short MaxRecentProjectsCount
        {
            get { return Settings.Default.MaxRecentProjectsCount; }
        }

        public bool AskDelete
        {
            get { return Settings.Default.AskDelete; }
            set { Settings.Default.AskDelete = value; }
        }

        public bool EmbedInFemap
        {
            get { return Settings.Default.EmbedInFemap; }
            set { Settings.Default.EmbedInFemap = value; }
        }

        public string UnitSystem
        {
            get { return Settings.Default.UnitSystem; }
            set { Settings.Default.UnitSystem = value; }
        }

        public bool UseDimensions
        {
            get { return Settings.Default.UseDimensions; }
            set { Settings.Default.UseDimensions = value; }
        }

        public string User { get; set; }

        /// <summary>
        /// Compares only the major OS version, so it is true for Windows XP and earlier systems,
        /// whose major version is 5 or lower.
        /// </summary>
        public bool BringToFront
        {
            get
            {
                return Environment.OSVersion.Version.Major <= 5;
            }
        }
        /// <summary>
        /// Each database path is the base directory plus a relative Libraries path, which relies on
        /// BaseDirectory ending in a separator, as it does for a normal application domain.
        /// </summary>
        public string StandardDbPath
        {
            get
            {
                return GetApplicationPath() + @"Libraries\Standards.db";
            }
        }

        public string CheckDbPath
        {
            get
            {
                return GetApplicationPath() + @"Libraries\Checks.db";
            }
        }

        public string WindDbPath
        {
            get
            {
                return GetApplicationPath() + @"Libraries\WDB.db";
            }
        }

        public string EngineerAndCustomerDbPath
        {
            get
            {
                return GetApplicationPath() + @"Libraries\EngineersAndCustomers.db";
            }
        }

        /// <summary>
        /// Returns the folder the application domain loads assemblies from, not the current working
        /// directory, so the paths above stay the same when the working directory changes.
        /// </summary>
        public string GetApplicationPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public string SectionLibraryDbPath
        {
            get
            {
                return GetApplicationPath() + @"Libraries\Sections.db";
            }
        }

        public string UsersLibary
        {
            get
            {
                return GetApplicationPath() + @"Libraries\Users.db";
            }
        }

        public bool ShowCheckDescription { get; set; }

        public string FloatingLicenseWebServiceUrl 
        {
            get { return "http://license-host.example/FLService.svc"; }
        }

        public int FloatingLicenseLanDefaultPort
        {
            get { return 22822; }
        }

        #endregion
        #region Private and Public Fields

        private bool _isSli = true;

        /// <summary>
        /// Fixed at nine flags, all false initially; callers index into the array directly.
        /// </summary>
        public bool[] CheckedViews = new bool[9];

        /// <summary>
        /// Single shared instance, created lazily by GetInstance and kept for the life of the
        /// process.
        /// </summary>
        private static ApplicationSession _applicationSession;

        private double _version;
        public System.Collections.Generic.List<int> CustomOutputVectorIDs = new System.Collections.Generic.List<int>();
        public int UpdateNumber = 17;
        public string EducationalUniversityName = "";
        public string EducationalLicenseExpirationDate = "";

        #endregion
        #region Constructor

        /// <summary>
        /// Private so that GetInstance is the only way to obtain a session.
        /// </summary>
        private ApplicationSession()
        {
            FemapViewId = 0;
        }

        #endregion
        #region Static methods

        /// <summary>
        /// On the first call it creates the session and reloads the settings from storage,
        /// discarding unsaved in-memory changes; later calls return the same object without
        /// reloading.
        /// </summary>
        public static ApplicationSession GetInstance()
        {
            if (_applicationSession == null)
            {
                _applicationSession = new ApplicationSession();
                Settings.Default.Reload();
                return _applicationSession;
            }
            return _applicationSession;
        }

        #endregion

        /// <summary>
        /// Persists every settings value changed through the properties above; without this call
        /// those changes are lost when the process ends.
        /// </summary>
        public void SaveSettings()
        {
            Settings.Default.Save();
        }

        /// <summary>
        /// Matches only version 6.1, which is Windows 7 and Server 2008 R2.
        /// </summary>
        public bool Win7System()
        {
            return Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1;
        }

        /// <summary>
        /// Shows the OK/Cancel dialog only when AskDelete is on; with it off, the || short-circuits
        /// and the delete is confirmed without asking. Closing the dialog any way other than OK
        /// counts as a refusal.
        /// </summary>
        public bool ConfirmDelete(string text)
        {
            return (!AskDelete || MessageBox.Show(text, Resources.DALTEDORVerifierProgram, MessageBoxButtons.OKCancel) == DialogResult.OK);
        }
    }
}
