namespace SharedResources.Properties {
    public partial class Resources {
        
        public static string ConnectionRegionsWereRead {
            get {
                return ResourceManager.GetString("ConnectionRegionsWereRead", resourceCulture);
            }
        }
        
        public static string Connections {
            get {
                return ResourceManager.GetString("Connections", resourceCulture);
            }
        }
        
        public static string Connections_not_selected {
            get {
                return ResourceManager.GetString("Connections_not_selected", resourceCulture);
            }
        }
        
        public static string ConnectionsNotFound {
            get {
                return ResourceManager.GetString("ConnectionsNotFound", resourceCulture);
            }
        }
        
        public static string ConnectorsFailedToRead {
            get {
                return ResourceManager.GetString("ConnectorsFailedToRead", resourceCulture);
            }
        }
        
        public static string ConnectorsWereRead {
            get {
                return ResourceManager.GetString("ConnectorsWereRead", resourceCulture);
            }
        }
        
        public static string ConnectStep1 {
            get {
                return ResourceManager.GetString("ConnectStep1", resourceCulture);
            }
        }
        
        public static string ConnectStep2 {
            get {
                return ResourceManager.GetString("ConnectStep2", resourceCulture);
            }
        }
        
        public static string ConnectStep3 {
            get {
                return ResourceManager.GetString("ConnectStep3", resourceCulture);
            }
        }
        
        public static string Constant {
            get {
                return ResourceManager.GetString("Constant", resourceCulture);
            }
        }
        
        public static string Constants {
            get {
                return ResourceManager.GetString("Constants", resourceCulture);
            }
        }
        
        public static string Constraint {
            get {
                return ResourceManager.GetString("Constraint", resourceCulture);
            }
        }
        
        public static string Constraint_NotFound {
            get {
                return ResourceManager.GetString("Constraint_NotFound", resourceCulture);
            }
        }
        
        public static string Constraints {
            get {
                return ResourceManager.GetString("Constraints", resourceCulture);
            }
        }
        
        public static string ConstraintsFailedToRead {
            get {
                return ResourceManager.GetString("ConstraintsFailedToRead", resourceCulture);
            }
        }
        
        public static string ConstraintSkipped {
            get {
                return ResourceManager.GetString("ConstraintSkipped", resourceCulture);
            }
        }
        
        public static string ConstraintsWereRead {
            get {
                return ResourceManager.GetString("ConstraintsWereRead", resourceCulture);
            }
        }
        
        public static string Contain0Loads_Delete {
            get {
                return ResourceManager.GetString("Contain0Loads_Delete", resourceCulture);
            }
        }
        
        public static string Container_BeamBarReleases {
            get {
                return ResourceManager.GetString("Container_BeamBarReleases", resourceCulture);
            }
        }
        
        public static string Container_Characteristics {
            get {
                return ResourceManager.GetString("Container_Characteristics", resourceCulture);
            }
        }
        
        public static string Container_Characteristics_Job {
            get {
                return ResourceManager.GetString("Container_Characteristics_Job", resourceCulture);
            }
        }
        
        public static string Container_Checks {
            get {
                return ResourceManager.GetString("Container_Checks", resourceCulture);
            }
        }
        
        public static string Container_Classifications {
            get {
                return ResourceManager.GetString("Container_Classifications", resourceCulture);
            }
        }
        
        public static string Container_Classifications_Job {
            get {
                return ResourceManager.GetString("Container_Classifications_Job", resourceCulture);
            }
        }
        
        public static string Container_ComponentDescription {
            get {
                return ResourceManager.GetString("Container_ComponentDescription", resourceCulture);
            }
        }
        
        public static string Container_Constraints {
            get {
                return ResourceManager.GetString("Container_Constraints", resourceCulture);
            }
        }
        
        public static string Container_FemLoads {
            get {
                return ResourceManager.GetString("Container_FemLoads", resourceCulture);
            }
        }
        
        public static string Container_Groups {
            get {
                return ResourceManager.GetString("Container_Groups", resourceCulture);
            }
        }
        
        public static string Container_ILoads {
            get {
                return ResourceManager.GetString("Container_ILoads", resourceCulture);
            }
        }
        
        public static string Container_Jobs {
            get {
                return ResourceManager.GetString("Container_Jobs", resourceCulture);
            }
        }
        
        public static string Container_LGroups {
            get {
                return ResourceManager.GetString("Container_LGroups", resourceCulture);
            }
        }
        
        public static string Container_LSets {
            get {
                return ResourceManager.GetString("Container_LSets", resourceCulture);
            }
        }
        
        public static string Container_MassAndCog {
            get {
                return ResourceManager.GetString("Container_MassAndCog", resourceCulture);
            }
        }
        
        public static string Container_MaterialDescription {
            get {
                return ResourceManager.GetString("Container_MaterialDescription", resourceCulture);
            }
        }
        
        public static string Container_ModelEntities {
            get {
                return ResourceManager.GetString("Container_ModelEntities", resourceCulture);
            }
        }
        
        public static string Container_MomentShearForce {
            get {
                return ResourceManager.GetString("Container_MomentShearForce", resourceCulture);
            }
        }
        
        public static string Container_PlotProfiles {
            get {
                return ResourceManager.GetString("Container_PlotProfiles", resourceCulture);
            }
        }
        
        public static string Container_PropDescription {
            get {
                return ResourceManager.GetString("Container_PropDescription", resourceCulture);
            }
        }
        
        public static string Container_Standards {
            get {
                return ResourceManager.GetString("Container_Standards", resourceCulture);
            }
        }
        
        public static string Container_StandardTables {
            get {
                return ResourceManager.GetString("Container_StandardTables", resourceCulture);
            }
        }
        
        public static string Container_TableProfiles {
            get {
                return ResourceManager.GetString("Container_TableProfiles", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ContainerIcon {
            get {
                object obj = ResourceManager.GetObject("ContainerIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ContainerNotSupportType {
            get {
                return ResourceManager.GetString("ContainerNotSupportType", resourceCulture);
            }
        }
        
        public static string Contour {
            get {
                return ResourceManager.GetString("Contour", resourceCulture);
            }
        }
        
        public static string Contour_NotForLineElements {
            get {
                return ResourceManager.GetString("Contour_NotForLineElements", resourceCulture);
            }
        }
        
        public static string ContourPlot {
            get {
                return ResourceManager.GetString("ContourPlot", resourceCulture);
            }
        }
        
        public static string ConverterProfileNotSelected {
            get {
                return ResourceManager.GetString("ConverterProfileNotSelected", resourceCulture);
            }
        }
        
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap copy_16x16 {
            get {
                object obj = ResourceManager.GetObject("copy_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string CopyObject {
            get {
                return ResourceManager.GetString("CopyObject", resourceCulture);
            }
        }
        
        public static string CopyObjectFailed {
            get {
                return ResourceManager.GetString("CopyObjectFailed", resourceCulture);
            }
        }
        
        public static string Corner {
            get {
                return ResourceManager.GetString("Corner", resourceCulture);
            }
        }
        
        public static string CouldntFindFreeEdges {
            get {
                return ResourceManager.GetString("CouldntFindFreeEdges", resourceCulture);
            }
        }
        
        public static string CountGreaterThanZero {
            get {
                return ResourceManager.GetString("CountGreaterThanZero", resourceCulture);
            }
        }
        
        public static string CountNotNumber {
            get {
                return ResourceManager.GetString("CountNotNumber", resourceCulture);
            }
        }
        
        public static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        public static string Created {
            get {
                return ResourceManager.GetString("Created", resourceCulture);
            }
        }
        
        public static string CreateEmpty {
            get {
                return ResourceManager.GetString("CreateEmpty", resourceCulture);
            }
        }
        
        public static string CreateNewProject {
            get {
                return ResourceManager.GetString("CreateNewProject", resourceCulture);
            }
        }
        
        public static string CreateObjectFailed {
            get {
                return ResourceManager.GetString("CreateObjectFailed", resourceCulture);
            }
        }
        
        public static string CriteriaPlot {
            get {
                return ResourceManager.GetString("CriteriaPlot", resourceCulture);
            }
        }
        
        public static string CriteriaPlotDisplacementFailed {
            get {
                return ResourceManager.GetString("CriteriaPlotDisplacementFailed", resourceCulture);
            }
        }
        
        public static string CriteriaPlotViewNotFound {
            get {
                return ResourceManager.GetString("CriteriaPlotViewNotFound", resourceCulture);
            }
        }
        
        public static string Csys {
            get {
                return ResourceManager.GetString("Csys", resourceCulture);
            }
        }
        
        public static string CSys_BasicCylindrical {
            get {
                return ResourceManager.GetString("CSys_BasicCylindrical", resourceCulture);
            }
        }
        
        public static string CSys_BasicRectangular {
            get {
                return ResourceManager.GetString("CSys_BasicRectangular", resourceCulture);
            }
        }
        
        public static string CSys_BasicSpherical {
            get {
                return ResourceManager.GetString("CSys_BasicSpherical", resourceCulture);
            }
        }
        
        public static string CSysDefaultCanNotBeRemoved {
            get {
                return ResourceManager.GetString("CSysDefaultCanNotBeRemoved", resourceCulture);
            }
        }
        
        public static string CSysDoesNotExist {
            get {
                return ResourceManager.GetString("CSysDoesNotExist", resourceCulture);
            }
        }
        
        public static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }
        
        public static string CustomerLogoFailed {
            get {
                return ResourceManager.GetString("CustomerLogoFailed", resourceCulture);
            }
        }
        
        public static string Customers {
            get {
                return ResourceManager.GetString("Customers", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap cuticon {
            get {
                object obj = ResourceManager.GetObject("cuticon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Deck {
            get {
                return ResourceManager.GetString("Deck", resourceCulture);
            }
        }
        
        public static string DefaultMailClientFailed {
            get {
                return ResourceManager.GetString("DefaultMailClientFailed", resourceCulture);
            }
        }
        
        public static string DefaultView {
            get {
                return ResourceManager.GetString("DefaultView", resourceCulture);
            }
        }
        
        public static string DefaultViewCreated {
            get {
                return ResourceManager.GetString("DefaultViewCreated", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap delete_16x16 {
            get {
                object obj = ResourceManager.GetObject("delete_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap delete_multiple___16x16 {
            get {
                object obj = ResourceManager.GetObject("delete_multiple___16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Demo {
            get {
                return ResourceManager.GetString("Demo", resourceCulture);
            }
        }
        
        public static string DemoLicenseIsUsed {
            get {
                return ResourceManager.GetString("DemoLicenseIsUsed", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap details {
            get {
                object obj = ResourceManager.GetObject("details", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Details_Exception {
            get {
                return ResourceManager.GetString("Details_Exception", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap diagram {
            get {
                object obj = ResourceManager.GetObject("diagram", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap dialog_apply2 {
            get {
                object obj = ResourceManager.GetObject("dialog_apply2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Difference {
            get {
                return ResourceManager.GetString("Difference", resourceCulture);
            }
        }
        
        public static string DifferenceBetweenFemapAndDALTEDOR {
            get {
                return ResourceManager.GetString("DifferenceBetweenFemapAndDALTEDOR", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap dimensions {
            get {
                object obj = ResourceManager.GetObject("dimensions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string DIN_ElementGroup {
            get {
                return ResourceManager.GetString("DIN_ElementGroup", resourceCulture);
            }
        }
        
        public static string DIN_MaterialType {
            get {
                return ResourceManager.GetString("DIN_MaterialType", resourceCulture);
            }
        }
        
        public static string DIN_WeldType {
            get {
                return ResourceManager.GetString("DIN_WeldType", resourceCulture);
            }
        }
        
        public static string Direction_IsNotSelected {
            get {
                return ResourceManager.GetString("Direction_IsNotSelected", resourceCulture);
            }
        }
        
        public static string Directions {
            get {
                return ResourceManager.GetString("Directions", resourceCulture);
            }
        }
        
        public static string Displacement {
            get {
                return ResourceManager.GetString("Displacement", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap DisplExtrTbl {
            get {
                object obj = ResourceManager.GetObject("DisplExtrTbl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DisplTbl {
            get {
                object obj = ResourceManager.GetObject("DisplTbl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DivideOnL {
            get {
                object obj = ResourceManager.GetObject("DivideOnL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string DOF {
            get {
                return ResourceManager.GetString("DOF", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap down {
            get {
                object obj = ResourceManager.GetObject("down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string EditComponent {
            get {
                return ResourceManager.GetString("EditComponent", resourceCulture);
            }
        }
        
        public static string EditObject {
            get {
                return ResourceManager.GetString("EditObject", resourceCulture);
            }
        }
        
        public static string EditObjectFailed {
            get {
                return ResourceManager.GetString("EditObjectFailed", resourceCulture);
            }
        }
        
        public static string EditProject {
            get {
                return ResourceManager.GetString("EditProject", resourceCulture);
            }
        }
        
        public static string Educational {
            get {
                return ResourceManager.GetString("Educational", resourceCulture);
            }
        }
        
        public static string Element {
            get {
                return ResourceManager.GetString("Element", resourceCulture);
            }
        }
        
        public static string ElementalResults {
            get {
                return ResourceManager.GetString("ElementalResults", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ElementByTypes {
            get {
                object obj = ResourceManager.GetObject("ElementByTypes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ElementResults {
            get {
                return ResourceManager.GetString("ElementResults", resourceCulture);
            }
        }
        
        public static string Elements_NothingToPreview {
            get {
                return ResourceManager.GetString("Elements_NothingToPreview", resourceCulture);
            }
        }
        
        public static string ElementsByPropertyType {
            get {
                return ResourceManager.GetString("ElementsByPropertyType", resourceCulture);
            }
        }
        
        public static string ElementsFailedToRead {
            get {
                return ResourceManager.GetString("ElementsFailedToRead", resourceCulture);
            }
        }
        
        public static string ElementsNotSelected {
            get {
                return ResourceManager.GetString("ElementsNotSelected", resourceCulture);
            }
        }
        
        public static string ElementsWereRead {
            get {
                return ResourceManager.GetString("ElementsWereRead", resourceCulture);
            }
        }
        
        public static string ElemID {
            get {
                return ResourceManager.GetString("ElemID", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string Empty {
            get {
                return ResourceManager.GetString("Empty", resourceCulture);
            }
        }
        
        public static string EmptyTextBox {
            get {
                return ResourceManager.GetString("EmptyTextBox", resourceCulture);
            }
        }
        
        public static string EndA {
            get {
                return ResourceManager.GetString("EndA", resourceCulture);
            }
        }
        
        public static string EndB {
            get {
                return ResourceManager.GetString("EndB", resourceCulture);
            }
        }
        
        public static string Engineers {
            get {
                return ResourceManager.GetString("Engineers", resourceCulture);
            }
        }
        
        public static byte[] EngineersAndCustomers {
            get {
                object obj = ResourceManager.GetObject("EngineersAndCustomers", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string EnterInteger {
            get {
                return ResourceManager.GetString("EnterInteger", resourceCulture);
            }
        }
        
        public static string EnterObjectTitle {
            get {
                return ResourceManager.GetString("EnterObjectTitle", resourceCulture);
            }
        }
        
        public static string EntitiesNotExistInJob {
            get {
                return ResourceManager.GetString("EntitiesNotExistInJob", resourceCulture);
            }
        }
        
        public static string EntitiesNotSelected {
            get {
                return ResourceManager.GetString("EntitiesNotSelected", resourceCulture);
            }
        }
        
        public static string EntitiesUpdated {
            get {
                return ResourceManager.GetString("EntitiesUpdated", resourceCulture);
            }
        }
        
        public static string EntityShape {
            get {
                return ResourceManager.GetString("EntityShape", resourceCulture);
            }
        }
        
        public static string EntityType {
            get {
                return ResourceManager.GetString("EntityType", resourceCulture);
            }
        }
        
        public static string Error_ExportFailed {
            get {
                return ResourceManager.GetString("Error_ExportFailed", resourceCulture);
            }
        }
        
        public static string Error_SetFolderPermissionFailed {
            get {
                return ResourceManager.GetString("Error_SetFolderPermissionFailed", resourceCulture);
            }
        }
        
        public static string Error_SourceIsNothing {
            get {
                return ResourceManager.GetString("Error_SourceIsNothing", resourceCulture);
            }
        }
        
        public static string Error_TypesListEmpty {
            get {
                return ResourceManager.GetString("Error_TypesListEmpty", resourceCulture);
            }
        }
        
        public static string Error_Usb_CantFindInstance {
            get {
                return ResourceManager.GetString("Error_Usb_CantFindInstance", resourceCulture);
            }
        }
        
        public static string Error_USB_CantGetNumberOfPorts {
            get {
                return ResourceManager.GetString("Error_USB_CantGetNumberOfPorts", resourceCulture);
            }
        }
        
        public static string Error_Usb_DriveIsNotUSB {
            get {
                return ResourceManager.GetString("Error_Usb_DriveIsNotUSB", resourceCulture);
            }
        }
        
        public static string Error_WindLibraryRange {
            get {
                return ResourceManager.GetString("Error_WindLibraryRange", resourceCulture);
            }
        }
        
        public static string Error_ZipValidPath {
            get {
                return ResourceManager.GetString("Error_ZipValidPath", resourceCulture);
            }
        }
        
        public static string Error1 {
            get {
                return ResourceManager.GetString("Error1", resourceCulture);
            }
        }
        
        public static string ErrorFactorsOnlyNumbers {
            get {
                return ResourceManager.GetString("ErrorFactorsOnlyNumbers", resourceCulture);
            }
        }
        
        public static string ErrorFileStructure {
            get {
                return ResourceManager.GetString("ErrorFileStructure", resourceCulture);
            }
        }
        
        public static string ErrorInTree {
            get {
                return ResourceManager.GetString("ErrorInTree", resourceCulture);
            }
        }
        
        public static string EscToClose {
            get {
                return ResourceManager.GetString("EscToClose", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Excel {
            get {
                object obj = ResourceManager.GetObject("Excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ExcelCannotBeStarted {
            get {
                return ResourceManager.GetString("ExcelCannotBeStarted", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap expand {
            get {
                object obj = ResourceManager.GetObject("expand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExpandAppliedGP {
            get {
                object obj = ResourceManager.GetObject("ExpandAppliedGP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExpandDisplacementTable {
            get {
                object obj = ResourceManager.GetObject("ExpandDisplacementTable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExpandGPForces {
            get {
                object obj = ResourceManager.GetObject("ExpandGPForces", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ExpandGraph {
            get {
                return ResourceManager.GetString("ExpandGraph", resourceCulture);
            }
        }
        
        public static string ExpandGraph_Exceed100 {
            get {
                return ResourceManager.GetString("ExpandGraph_Exceed100", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ExpandMultiPoint {
            get {
                object obj = ResourceManager.GetObject("ExpandMultiPoint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExpandReactionGP {
            get {
                object obj = ResourceManager.GetObject("ExpandReactionGP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExpandStrain {
            get {
                object obj = ResourceManager.GetObject("ExpandStrain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExpandStrainEnergy {
            get {
                object obj = ResourceManager.GetObject("ExpandStrainEnergy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExpandSummedGP {
            get {
                object obj = ResourceManager.GetObject("ExpandSummedGP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ExpiresOn {
            get {
                return ResourceManager.GetString("ExpiresOn", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string Export_4Edges {
            get {
                return ResourceManager.GetString("Export_4Edges", resourceCulture);
            }
        }
        
        public static string Export_CornerCount {
            get {
                return ResourceManager.GetString("Export_CornerCount", resourceCulture);
            }
        }
        
        public static string Export_CornerEqual {
            get {
                return ResourceManager.GetString("Export_CornerEqual", resourceCulture);
            }
        }
        
        public static string Export_NotQuadrangular {
            get {
                return ResourceManager.GetString("Export_NotQuadrangular", resourceCulture);
            }
        }
        
        public static string Export_NotRectangular {
            get {
                return ResourceManager.GetString("Export_NotRectangular", resourceCulture);
            }
        }
        
        public static string Export_Rectangular {
            get {
                return ResourceManager.GetString("Export_Rectangular", resourceCulture);
            }
        }
        
        public static string Export_To_Components {
            get {
                return ResourceManager.GetString("Export_To_Components", resourceCulture);
            }
        }
        
        public static string Export_UndefinedDimensions {
            get {
                return ResourceManager.GetString("Export_UndefinedDimensions", resourceCulture);
            }
        }
        
        public static string Export_UnusedElements {
            get {
                return ResourceManager.GetString("Export_UnusedElements", resourceCulture);
            }
        }
        
        public static string Export_UnusedWholeModel {
            get {
                return ResourceManager.GetString("Export_UnusedWholeModel", resourceCulture);
            }
        }
        
        public static string ExportedSkipped {
            get {
                return ResourceManager.GetString("ExportedSkipped", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ExportILVector {
            get {
                object obj = ResourceManager.GetObject("ExportILVector", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ExportLoadSets {
            get {
                return ResourceManager.GetString("ExportLoadSets", resourceCulture);
            }
        }
        
        public static string ExportObjects {
            get {
                return ResourceManager.GetString("ExportObjects", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ExportToGroup {
            get {
                object obj = ResourceManager.GetObject("ExportToGroup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtraContainer {
            get {
                object obj = ResourceManager.GetObject("ExtraContainer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtraItems {
            get {
                object obj = ResourceManager.GetObject("ExtraItems", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtraItems2 {
            get {
                object obj = ResourceManager.GetObject("ExtraItems2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtremeAppliedGP {
            get {
                object obj = ResourceManager.GetObject("ExtremeAppliedGP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtremeDisplacementTable {
            get {
                object obj = ResourceManager.GetObject("ExtremeDisplacementTable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtremeGPForces {
            get {
                object obj = ResourceManager.GetObject("ExtremeGPForces", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtremeMultiPoint {
            get {
                object obj = ResourceManager.GetObject("ExtremeMultiPoint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtremeReactioGP {
            get {
                object obj = ResourceManager.GetObject("ExtremeReactioGP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Extremes {
            get {
                return ResourceManager.GetString("Extremes", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ExtremeStrain {
            get {
                object obj = ResourceManager.GetObject("ExtremeStrain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtremeStrainEnergy {
            get {
                object obj = ResourceManager.GetObject("ExtremeStrainEnergy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtremeSummedGP {
            get {
                object obj = ResourceManager.GetObject("ExtremeSummedGP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExtrTable {
            get {
                object obj = ResourceManager.GetObject("ExtrTable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap F1 {
            get {
                object obj = ResourceManager.GetObject("F1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factor {
            get {
                return ResourceManager.GetString("Factor", resourceCulture);
            }
        }
        
        public static string Factors {
            get {
                return ResourceManager.GetString("Factors", resourceCulture);
            }
        }
        
        public static string FactorsOutOfBounds {
            get {
                return ResourceManager.GetString("FactorsOutOfBounds", resourceCulture);
            }
        }
        
        public static string FaildToCreateUsersLibrary {
            get {
                return ResourceManager.GetString("FaildToCreateUsersLibrary", resourceCulture);
            }
        }
        
        public static string Failed_to_sort_table {
            get {
                return ResourceManager.GetString("Failed_to_sort_table", resourceCulture);
            }
        }
        
        public static string FailedInsertItem {
            get {
                return ResourceManager.GetString("FailedInsertItem", resourceCulture);
            }
        }
        
        public static string FailedToApplyLoad {
            get {
                return ResourceManager.GetString("FailedToApplyLoad", resourceCulture);
            }
        }
        
        public static string FailedToConnectToLibrary {
            get {
                return ResourceManager.GetString("FailedToConnectToLibrary", resourceCulture);
            }
        }
        
        public static string FailedToCreatePlots {
            get {
                return ResourceManager.GetString("FailedToCreatePlots", resourceCulture);
            }
        }
        
        public static string FailedToCreateTables {
            get {
                return ResourceManager.GetString("FailedToCreateTables", resourceCulture);
            }
        }
        
        public static string FailedToFillInfo {
            get {
                return ResourceManager.GetString("FailedToFillInfo", resourceCulture);
            }
        }
        
        public static string FailedToFillReportToolbox {
            get {
                return ResourceManager.GetString("FailedToFillReportToolbox", resourceCulture);
            }
        }
        
        public static string FailedToFillReportTree {
            get {
                return ResourceManager.GetString("FailedToFillReportTree", resourceCulture);
            }
        }
        
        public static string FailedToLoadResults {
            get {
                return ResourceManager.GetString("FailedToLoadResults", resourceCulture);
            }
        }
        
        public static string FailedToOpenForm {
            get {
                return ResourceManager.GetString("FailedToOpenForm", resourceCulture);
            }
        }
        
        public static string FailedToOpenReport {
            get {
                return ResourceManager.GetString("FailedToOpenReport", resourceCulture);
            }
        }
        
        public static string FailedToSaveModel {
            get {
                return ResourceManager.GetString("FailedToSaveModel", resourceCulture);
            }
        }
        
        public static string FailedToSortPlotsAndTables {
            get {
                return ResourceManager.GetString("FailedToSortPlotsAndTables", resourceCulture);
            }
        }
        
        public static string Fatigue_Group {
            get {
                return ResourceManager.GetString("Fatigue_Group", resourceCulture);
            }
        }
        
        public static string FatigueSummation {
            get {
                return ResourceManager.GetString("FatigueSummation", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap favourite {
            get {
                object obj = ResourceManager.GetObject("favourite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap favourite_icon {
            get {
                object obj = ResourceManager.GetObject("favourite_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Femap_Acceleration {
            get {
                return ResourceManager.GetString("Femap_Acceleration", resourceCulture);
            }
        }
        
        public static string Femap_ActivateGroupFailed {
            get {
                return ResourceManager.GetString("Femap_ActivateGroupFailed", resourceCulture);
            }
        }
        
        public static string Femap_AnalysisFailed {
            get {
                return ResourceManager.GetString("Femap_AnalysisFailed", resourceCulture);
            }
        }
        
        public static string Femap_BearingForce {
            get {
                return ResourceManager.GetString("Femap_BearingForce", resourceCulture);
            }
        }
        
        public static string Femap_BodyLoad {
            get {
                return ResourceManager.GetString("Femap_BodyLoad", resourceCulture);
            }
        }
        
        public static string Femap_ConnectionInterupted {
            get {
                return ResourceManager.GetString("Femap_ConnectionInterupted", resourceCulture);
            }
        }
        
        public static string Femap_DisplayPlotFailed {
            get {
                return ResourceManager.GetString("Femap_DisplayPlotFailed", resourceCulture);
            }
        }
        
        public static string Femap_DrawLegendFailed {
            get {
                return ResourceManager.GetString("Femap_DrawLegendFailed", resourceCulture);
            }
        }
    }
}
