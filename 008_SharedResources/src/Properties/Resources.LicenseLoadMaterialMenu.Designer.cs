namespace SharedResources.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong IP Address..
        /// </summary>
        public static string LicenseFloatingWrongIP {
            get {
                return ResourceManager.GetString("LicenseFloatingWrongIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong Port Number..
        /// </summary>
        public static string LicenseFloatingWrongPortNumber {
            get {
                return ResourceManager.GetString("LicenseFloatingWrongPortNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email is not valid..
        /// </summary>
        public static string Licnse_EmailNotValid {
            get {
                return ResourceManager.GetString("Licnse_EmailNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LightOff {
            get {
                object obj = ResourceManager.GetObject("LightOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LightOn {
            get {
                object obj = ResourceManager.GetObject("LightOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elements ( {0} total ).
        /// </summary>
        public static string Limits_Elements {
            get {
                return ResourceManager.GetString("Limits_Elements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nodes ( {0} total ).
        /// </summary>
        public static string Limits_Nodes {
            get {
                return ResourceManager.GetString("Limits_Nodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked.
        /// </summary>
        public static string Linked {
            get {
                return ResourceManager.GetString("Linked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked To.
        /// </summary>
        public static string LinkedTo {
            get {
                return ResourceManager.GetString("LinkedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked type.
        /// </summary>
        public static string LinkedType {
            get {
                return ResourceManager.GetString("LinkedType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap List {
            get {
                object obj = ResourceManager.GetObject("List", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load results can&apos;t be calculated..
        /// </summary>
        public static string Load_CantBeCalculated {
            get {
                return ResourceManager.GetString("Load_CantBeCalculated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category output vectors doesn&apos;t exist..
        /// </summary>
        public static string Load_CategoryVectorsDoesNotExist {
            get {
                return ResourceManager.GetString("Load_CategoryVectorsDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results are not loaded for every load case in the Load Combination..
        /// </summary>
        public static string Load_ContainsMore1Result {
            get {
                return ResourceManager.GetString("Load_ContainsMore1Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible to get the plot data because the model file is not available..
        /// </summary>
        public static string Load_GetPlotData {
            get {
                return ResourceManager.GetString("Load_GetPlotData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output vector has diferent title than Load..
        /// </summary>
        public static string Load_HasDifferentTitle {
            get {
                return ResourceManager.GetString("Load_HasDifferentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The invalid cells were highted. Please review the model..
        /// </summary>
        public static string Load_InvalidCellsHighted {
            get {
                return ResourceManager.GetString("Load_InvalidCellsHighted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load isn&apos;t calculated..
        /// </summary>
        public static string Load_IsEmpty {
            get {
                return ResourceManager.GetString("Load_IsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load is using by a Load Set or another Load Combination..
        /// </summary>
        public static string Load_IsUsed {
            get {
                return ResourceManager.GetString("Load_IsUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load doesn&apos;t contain requested results type..
        /// </summary>
        public static string Load_NotContainCategoryResults {
            get {
                return ResourceManager.GetString("Load_NotContainCategoryResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load doesn&apos;t contain results of requested type..
        /// </summary>
        public static string Load_NotContainResults {
            get {
                return ResourceManager.GetString("Load_NotContainResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non linear results can&apos;t be calculated..
        /// </summary>
        public static string Load_NotLinearCantBeCalculated {
            get {
                return ResourceManager.GetString("Load_NotLinearCantBeCalculated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Vectors in OutputSet..
        /// </summary>
        public static string Load_NoVectorsInOutputSet {
            get {
                return ResourceManager.GetString("Load_NoVectorsInOutputSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load doesn&apos;t have the selected output index..
        /// </summary>
        public static string Load_OutputIndexNotExist {
            get {
                return ResourceManager.GetString("Load_OutputIndexNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load doesn&apos;t have the selected output set..
        /// </summary>
        public static string Load_OutputNotAvailable {
            get {
                return ResourceManager.GetString("Load_OutputNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutputSet doesn&apos;t exist..
        /// </summary>
        public static string Load_OutputSetDoesNotExist {
            get {
                return ResourceManager.GetString("Load_OutputSetDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Results have not yet been requested..
        /// </summary>
        public static string Load_ResultsNotRequested {
            get {
                return ResourceManager.GetString("Load_ResultsNotRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results were cleared because model was updated..
        /// </summary>
        public static string Load_ResultsWereCleared {
            get {
                return ResourceManager.GetString("Load_ResultsWereCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadGroup.
        /// </summary>
        public static string LoadGroup {
            get {
                return ResourceManager.GetString("LoadGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadGroup index error..
        /// </summary>
        public static string LoadGroup_ErrorIndex {
            get {
                return ResourceManager.GetString("LoadGroup_ErrorIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the LoadGroup has not been filled correctly..
        /// </summary>
        public static string LoadGroup_FillFailed {
            get {
                return ResourceManager.GetString("LoadGroup_FillFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadGroup item can not be evaluated..
        /// </summary>
        public static string LoadGroup_ItemCanNotBeEvaluated {
            get {
                return ResourceManager.GetString("LoadGroup_ItemCanNotBeEvaluated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadGroup does not exist..
        /// </summary>
        public static string LoadGroupDoesNotExist {
            get {
                return ResourceManager.GetString("LoadGroupDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The load group &apos;{0}&apos; is empty or does not exist..
        /// </summary>
        public static string LoadGroupEmpty {
            get {
                return ResourceManager.GetString("LoadGroupEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lgrp_vecs = {0}, {1}, {2}, {3}, {4}, {5},.
        /// </summary>
        public static string LoadGroupVectors {
            get {
                return ResourceManager.GetString("LoadGroupVectors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load has different constraints from model..
        /// </summary>
        public static string LoadHasDifferentConstraints {
            get {
                return ResourceManager.GetString("LoadHasDifferentConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading.
        /// </summary>
        public static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load does not exist..
        /// </summary>
        public static string LoadNotExist {
            get {
                return ResourceManager.GetString("LoadNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load is not selected..
        /// </summary>
        public static string LoadNotSelected {
            get {
                return ResourceManager.GetString("LoadNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; is not a static load case..
        /// </summary>
        public static string LoadNotStatic {
            get {
                return ResourceManager.GetString("LoadNotStatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to loads.
        /// </summary>
        public static string loads {
            get {
                return ResourceManager.GetString("loads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loads were loaded..
        /// </summary>
        public static string Loads_Edited {
            get {
                return ResourceManager.GetString("Loads_Edited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loads do not exist..
        /// </summary>
        public static string Loads_NotFound {
            get {
                return ResourceManager.GetString("Loads_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loads without factors will use 1..
        /// </summary>
        public static string Loads_WithoutFactors {
            get {
                return ResourceManager.GetString("Loads_WithoutFactors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOAD - &apos;{0}&apos; {1} does not exist in Femap..
        /// </summary>
        public static string LoadSelector_ErrorLoad {
            get {
                return ResourceManager.GetString("LoadSelector_ErrorLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadSet.
        /// </summary>
        public static string LoadSet {
            get {
                return ResourceManager.GetString("LoadSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Set can&apos;t be exported to Femap..
        /// </summary>
        public static string LoadSet_CantExportedToFemap {
            get {
                return ResourceManager.GetString("LoadSet_CantExportedToFemap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadSet contains Loads with requested results..
        /// </summary>
        public static string LoadSet_ContainLoadsFromResults {
            get {
                return ResourceManager.GetString("LoadSet_ContainLoadsFromResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all Loads have the same constraints from model..
        /// </summary>
        public static string LoadSet_DifferentConstraints {
            get {
                return ResourceManager.GetString("LoadSet_DifferentConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loadset was exported to Femap..
        /// </summary>
        public static string LoadSet_ExportedToFemap {
            get {
                return ResourceManager.GetString("LoadSet_ExportedToFemap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only {0} Load were created..
        /// </summary>
        public static string LoadSet_FewCreated {
            get {
                return ResourceManager.GetString("LoadSet_FewCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadSet has not been filled correctly..
        /// </summary>
        public static string LoadSet_FillFailed {
            get {
                return ResourceManager.GetString("LoadSet_FillFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load does not contain valid material..
        /// </summary>
        public static string LoadSet_ItemIsNotLinear {
            get {
                return ResourceManager.GetString("LoadSet_ItemIsNotLinear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the Loads has no requested results..
        /// </summary>
        public static string LoadSet_ItemNotContainRequestedResults {
            get {
                return ResourceManager.GetString("LoadSet_ItemNotContainRequestedResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some of the Loads in the Load Set does not exist..
        /// </summary>
        public static string LoadSet_ItemsNotFound {
            get {
                return ResourceManager.GetString("LoadSet_ItemsNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoadSet has no Load Selected..
        /// </summary>
        public static string LoadSet_NoLoadSelected {
            get {
                return ResourceManager.GetString("LoadSet_NoLoadSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the Loads in the Load Set does not exist..
        /// </summary>
        public static string LoadSet_OneItemNotFound {
            get {
                return ResourceManager.GetString("LoadSet_OneItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Set doesn&apos;t exist..
        /// </summary>
        public static string LoadSetDoesNotExist {
            get {
                return ResourceManager.GetString("LoadSetDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Set &apos;{0}&apos; is empty or does not exist..
        /// </summary>
        public static string LoadSetEmpty {
            get {
                return ResourceManager.GetString("LoadSetEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loads are not selected..
        /// </summary>
        public static string LoadsNotSelected {
            get {
                return ResourceManager.GetString("LoadsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Index.
        /// </summary>
        public static string LoadType_IL {
            get {
                return ResourceManager.GetString("LoadType_IL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Group.
        /// </summary>
        public static string LoadType_LG {
            get {
                return ResourceManager.GetString("LoadType_LG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Set.
        /// </summary>
        public static string LoadType_LS {
            get {
                return ResourceManager.GetString("LoadType_LS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logic Load Set.
        /// </summary>
        public static string LogicLoadSet {
            get {
                return ResourceManager.GetString("LogicLoadSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Logo32x32 {
            get {
                object obj = ResourceManager.GetObject("Logo32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logo file could not be saved. Try restarting the application. If the problem persist, reinstall..
        /// </summary>
        public static string LogoFailedToSave {
            get {
                return ResourceManager.GetString("LogoFailedToSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoSmall {
            get {
                object obj = ResourceManager.GetObject("LogoSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length.
        /// </summary>
        public static string Longitudinal {
            get {
                return ResourceManager.GetString("Longitudinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loadset mode table.
        /// </summary>
        public static string LSetModeTable {
            get {
                return ResourceManager.GetString("LSetModeTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mass {
            get {
                object obj = ResourceManager.GetObject("Mass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass and COG objects.
        /// </summary>
        public static string MassAndCOGObjects {
            get {
                return ResourceManager.GetString("MassAndCOGObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MassComponent {
            get {
                object obj = ResourceManager.GetObject("MassComponent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MassMaterial {
            get {
                object obj = ResourceManager.GetObject("MassMaterial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MassProperty {
            get {
                object obj = ResourceManager.GetObject("MassProperty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material.
        /// </summary>
        public static string Material {
            get {
                return ResourceManager.GetString("Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass density.
        /// </summary>
        public static string Material_MassDensity {
            get {
                return ResourceManager.GetString("Material_MassDensity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poisson&apos;s ratio.
        /// </summary>
        public static string Material_PoissonRatio {
            get {
                return ResourceManager.GetString("Material_PoissonRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shear.
        /// </summary>
        public static string Material_Shear {
            get {
                return ResourceManager.GetString("Material_Shear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shear modulus.
        /// </summary>
        public static string Material_ShearModulus {
            get {
                return ResourceManager.GetString("Material_ShearModulus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tensile Strength.
        /// </summary>
        public static string Material_TensileStrength {
            get {
                return ResourceManager.GetString("Material_TensileStrength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yield stress.
        /// </summary>
        public static string Material_YieldStress {
            get {
                return ResourceManager.GetString("Material_YieldStress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Young&apos;s modulus.
        /// </summary>
        public static string Material_YoungModulus {
            get {
                return ResourceManager.GetString("Material_YoungModulus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material doesn&apos;t exist..
        /// </summary>
        public static string MaterialDoesNotExist {
            get {
                return ResourceManager.GetString("MaterialDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material &apos;{0}&apos; could not be edited..
        /// </summary>
        public static string MaterialFailedToEdited {
            get {
                return ResourceManager.GetString("MaterialFailedToEdited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material isn&apos;t selected..
        /// </summary>
        public static string MaterialNotSelected {
            get {
                return ResourceManager.GetString("MaterialNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material Characteristics.
        /// </summary>
        public static string MaterialsCharacteristics {
            get {
                return ResourceManager.GetString("MaterialsCharacteristics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Materials could not be read..
        /// </summary>
        public static string MaterialsFailedToRead {
            get {
                return ResourceManager.GetString("MaterialsFailedToRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material.
        /// </summary>
        public static string MaterialsTitles {
            get {
                return ResourceManager.GetString("MaterialsTitles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Materials were read..
        /// </summary>
        public static string MaterialsWereRead {
            get {
                return ResourceManager.GetString("MaterialsWereRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The material count is zero..
        /// </summary>
        public static string MaterialZeroCount {
            get {
                return ResourceManager.GetString("MaterialZeroCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory allocated:.
        /// </summary>
        public static string MemoryAllocated {
            get {
                return ResourceManager.GetString("MemoryAllocated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory could not be allocated. Please restart application..
        /// </summary>
        public static string MemoryNotAllocated {
            get {
                return ResourceManager.GetString("MemoryNotAllocated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Bars.
        /// </summary>
        public static string Menu_Bars {
            get {
                return ResourceManager.GetString("Menu_Bars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Bar/Beam Member Finder....
        /// </summary>
        public static string Menu_BeamMemberFinders {
            get {
                return ResourceManager.GetString("Menu_BeamMemberFinders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Beams.
        /// </summary>
        public static string Menu_Beams {
            get {
                return ResourceManager.GetString("Menu_Beams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cha&amp;racteristics.
        /// </summary>
        public static string Menu_Characteristics {
            get {
                return ResourceManager.GetString("Menu_Characteristics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Checks.
        /// </summary>
        public static string Menu_Checks {
            get {
                return ResourceManager.GetString("Menu_Checks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Classification&amp;Types....
        /// </summary>
        public static string Menu_ClassificationTypes {
            get {
                return ResourceManager.GetString("Menu_ClassificationTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Components.
        /// </summary>
        public static string Menu_Components {
            get {
                return ResourceManager.GetString("Menu_Components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Con&amp;straints.
        /// </summary>
        public static string Menu_Constraints {
            get {
                return ResourceManager.GetString("Menu_Constraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Edit.
        /// </summary>
        public static string Menu_Edit {
            get {
                return ResourceManager.GetString("Menu_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Multiple....
        /// </summary>
        public static string Menu_EditMultiple {
            get {
                return ResourceManager.GetString("Menu_EditMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Elements.
        /// </summary>
        public static string Menu_Element {
            get {
                return ResourceManager.GetString("Menu_Element", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Fatigue Groups.
        /// </summary>
        public static string Menu_FatigueGroups {
            get {
                return ResourceManager.GetString("Menu_FatigueGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loads.
        /// </summary>
        public static string Menu_FemLoads {
            get {
                return ResourceManager.GetString("Menu_FemLoads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Free Edges.
        /// </summary>
        public static string Menu_FreeEdge {
            get {
                return ResourceManager.GetString("Menu_FreeEdge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;ILoads.
        /// </summary>
        public static string Menu_ILoads {
            get {
                return ResourceManager.GetString("Menu_ILoads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Jobs.
        /// </summary>
        public static string Menu_Jobs {
            get {
                return ResourceManager.GetString("Menu_Jobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to J&amp;oints.
        /// </summary>
        public static string Menu_Joints {
            get {
                return ResourceManager.GetString("Menu_Joints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&amp;Groups.
        /// </summary>
        public static string Menu_LGroups {
            get {
                return ResourceManager.GetString("Menu_LGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Linked.
        /// </summary>
        public static string Menu_Linked {
            get {
                return ResourceManager.GetString("Menu_Linked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&amp;Sets.
        /// </summary>
        public static string Menu_LSets {
            get {
                return ResourceManager.GetString("Menu_LSets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass &amp;and COG.
        /// </summary>
        public static string Menu_MassAndCOG {
            get {
                return ResourceManager.GetString("Menu_MassAndCOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M&amp;aterials.
        /// </summary>
        public static string Menu_Materials {
            get {
                return ResourceManager.GetString("Menu_Materials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mesh &amp;Quality.
        /// </summary>
        public static string Menu_MeshQuality {
            get {
                return ResourceManager.GetString("Menu_MeshQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M&amp;odel.
        /// </summary>
        public static string Menu_Model {
            get {
                return ResourceManager.GetString("Menu_Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moment and Shear, Force and torsor (I/O)....
        /// </summary>
        public static string Menu_MomentShearForce {
            get {
                return ResourceManager.GetString("Menu_MomentShearForce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;New.
        /// </summary>
        public static string Menu_New {
            get {
                return ResourceManager.GetString("Menu_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Nodes.
        /// </summary>
        public static string Menu_Node {
            get {
                return ResourceManager.GetString("Menu_Node", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Number Formats....
        /// </summary>
        public static string Menu_NumberFormats {
            get {
                return ResourceManager.GetString("Menu_NumberFormats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Others.
        /// </summary>
        public static string Menu_OtherProp {
            get {
                return ResourceManager.GetString("Menu_OtherProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Panel Finder....
        /// </summary>
        public static string Menu_PanelFinder {
            get {
                return ResourceManager.GetString("Menu_PanelFinder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Plates.
        /// </summary>
        public static string Menu_Plates {
            get {
                return ResourceManager.GetString("Menu_Plates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Plots.
        /// </summary>
        public static string Menu_Plots {
            get {
                return ResourceManager.GetString("Menu_Plots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Property Plot.
        /// </summary>
        public static string Menu_PropertyPlot {
            get {
                return ResourceManager.GetString("Menu_PropertyPlot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recognition di&amp;alog....
        /// </summary>
        public static string Menu_Recognition {
            get {
                return ResourceManager.GetString("Menu_Recognition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Remove.
        /// </summary>
        public static string Menu_Remove {
            get {
                return ResourceManager.GetString("Menu_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Remove Multiple.
        /// </summary>
        public static string Menu_RemoveMultiple {
            get {
                return ResourceManager.GetString("Menu_RemoveMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Reports.
        /// </summary>
        public static string Menu_Reports {
            get {
                return ResourceManager.GetString("Menu_Reports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R&amp;ods.
        /// </summary>
        public static string Menu_Rods {
            get {
                return ResourceManager.GetString("Menu_Rods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom .
        /// </summary>
        public static string Menu_SectionCustom {
            get {
                return ResourceManager.GetString("Menu_SectionCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View to the &amp;X direction - YZ Plane.
        /// </summary>
        public static string Menu_SectionX {
            get {
                return ResourceManager.GetString("Menu_SectionX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View to the &amp;Y direction - XZ Plane.
        /// </summary>
        public static string Menu_SectionY {
            get {
                return ResourceManager.GetString("Menu_SectionY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View to the &amp;Z direction - XY Plane.
        /// </summary>
        public static string Menu_SectionZ {
            get {
                return ResourceManager.GetString("Menu_SectionZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&amp;ettings.
        /// </summary>
        public static string Menu_Settings {
            get {
                return ResourceManager.GetString("Menu_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Solids.
        /// </summary>
        public static string Menu_Solids {
            get {
                return ResourceManager.GetString("Menu_Solids", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to St&amp;andards.
        /// </summary>
        public static string Menu_Standards {
            get {
                return ResourceManager.GetString("Menu_Standards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Tables.
        /// </summary>
        public static string Menu_Tables {
            get {
                return ResourceManager.GetString("Menu_Tables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Thickness Plots....
        /// </summary>
        public static string Menu_ThicknessPlots {
            get {
                return ResourceManager.GetString("Menu_ThicknessPlots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Tools.
        /// </summary>
        public static string Menu_Tools {
            get {
                return ResourceManager.GetString("Menu_Tools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Tubes.
        /// </summary>
        public static string Menu_Tubes {
            get {
                return ResourceManager.GetString("Menu_Tubes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Views.
        /// </summary>
        public static string Menu_Views {
            get {
                return ResourceManager.GetString("Menu_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Weld Finder.
        /// </summary>
        public static string Menu_WeldFinder {
            get {
                return ResourceManager.GetString("Menu_WeldFinder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mesh quality plot.
        /// </summary>
        public static string MeshQualityPlot {
            get {
                return ResourceManager.GetString("MeshQualityPlot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mesh quality table.
        /// </summary>
        public static string MeshQualityTable {
            get {
                return ResourceManager.GetString("MeshQualityTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} couldn&apos;t be removed because {1} can&apos;t be removed..
        /// </summary>
        public static string Message_RemovedSkiped {
            get {
                return ResourceManager.GetString("Message_RemovedSkiped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min(-) or Max(+).
        /// </summary>
        public static string MinMax {
            get {
                return ResourceManager.GetString("MinMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mid-plane Min(-) or Max(+).
        /// </summary>
        public static string MinMidPlane {
            get {
                return ResourceManager.GetString("MinMidPlane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File model is different..
        /// </summary>
        public static string ModelDifferences {
            get {
                return ResourceManager.GetString("ModelDifferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Femap model entities update failed due to different model entities or warnings after update..
        /// </summary>
        public static string ModelEntitiesUpdateFailed {
            get {
                return ResourceManager.GetString("ModelEntitiesUpdateFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can’t create a blank model. A model must contain at least one material &amp; element property..
        /// </summary>
        public static string ModelFileBlank {
            get {
                return ResourceManager.GetString("ModelFileBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Father model created..
        /// </summary>
        public static string ModelFileCopy {
            get {
                return ResourceManager.GetString("ModelFileCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Father model created failed..
        /// </summary>
        public static string ModelFileNotCopy {
            get {
                return ResourceManager.GetString("ModelFileNotCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ModelGroupPlot {
            get {
                object obj = ResourceManager.GetObject("ModelGroupPlot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model failed to load. Please review if the model is loaded in Femap..
        /// </summary>
        public static string ModelLoadFailed {
            get {
                return ResourceManager.GetString("ModelLoadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model does not contain views. Create views for the elements type to be used in the corresponding task..
        /// </summary>
        public static string ModelNotContainsViews {
            get {
                return ResourceManager.GetString("ModelNotContainsViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model was not saved..
        /// </summary>
        public static string ModelNotSave {
            get {
                return ResourceManager.GetString("ModelNotSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model opened..
        /// </summary>
        public static string ModelOpened {
            get {
                return ResourceManager.GetString("ModelOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model plot.
        /// </summary>
        public static string ModelPlot {
            get {
                return ResourceManager.GetString("ModelPlot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ModelSetupPlot {
            get {
                object obj = ResourceManager.GetObject("ModelSetupPlot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model was updated..
        /// </summary>
        public static string ModelUpdated {
            get {
                return ResourceManager.GetString("ModelUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modes table.
        /// </summary>
        public static string ModesTable {
            get {
                return ResourceManager.GetString("ModesTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moment.
        /// </summary>
        public static string Moment {
            get {
                return ResourceManager.GetString("Moment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step length between diagrams is less than 0.01mm, so Sampling Section property was set to Median type..
        /// </summary>
        public static string MomentShear_StepLessLenght {
            get {
                return ResourceManager.GetString("MomentShear_StepLessLenght", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oops!.
        /// </summary>
        public static string MsgBoxErorrTitle {
            get {
                return ResourceManager.GetString("MsgBoxErorrTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Row.
        /// </summary>
        public static string MultiForce_AddRow {
            get {
                return ResourceManager.GetString("MultiForce_AddRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coincident Nodes Found..
        /// </summary>
        public static string MultiForce_CoincidentFound {
            get {
                return ResourceManager.GetString("MultiForce_CoincidentFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string MultiForce_Copy {
            get {
                return ResourceManager.GetString("MultiForce_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy (w/Header).
        /// </summary>
        public static string MultiForce_CopyFull {
            get {
                return ResourceManager.GetString("MultiForce_CopyFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editor.
        /// </summary>
        public static string MultiForce_Edit {
            get {
                return ResourceManager.GetString("MultiForce_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Highlight items not found..
        /// </summary>
        public static string MultiForce_HighlightedNotFound {
            get {
                return ResourceManager.GetString("MultiForce_HighlightedNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Pasting. Value entered is not of valid number format for the column..
        /// </summary>
        public static string MultiForce_InvalidPasting {
            get {
                return ResourceManager.GetString("MultiForce_InvalidPasting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Force - Invalid Values Highlighted. Cannot Save Changes..
        /// </summary>
        public static string MultiForce_InvalidValuesHighlighted {
            get {
                return ResourceManager.GetString("MultiForce_InvalidValuesHighlighted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        public static string MultiForce_Paste {
            get {
                return ResourceManager.GetString("MultiForce_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected name already Exists.
        ///Please choose a different one..
        /// </summary>
        public static string NameAlreadyExist {
            get {
                return ResourceManager.GetString("NameAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastran.
        /// </summary>
        public static string Nastran {
            get {
                return ResourceManager.GetString("Nastran", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error communication with navigation window..
        /// </summary>
        public static string NavigationWindowError {
            get {
                return ResourceManager.GetString("NavigationWindowError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap new_16x16 {
            get {
                object obj = ResourceManager.GetObject("new_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Project.
        /// </summary>
        public static string NewProject {
            get {
                return ResourceManager.GetString("NewProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A new version is available..
        /// </summary>
        public static string NewVersionAvailable {
            get {
                return ResourceManager.GetString("NewVersionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Corner.
        /// </summary>
        public static string NoCorner {
            get {
                return ResourceManager.GetString("NoCorner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nodal Results.
        /// </summary>
        public static string NodalResults {
            get {
                return ResourceManager.GetString("NodalResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nodes are not selected..
        /// </summary>
        public static string NodesNotSelected {
            get {
                return ResourceManager.GetString("NodesNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nodes were read..
        /// </summary>
        public static string NodesWereRead {
            get {
                return ResourceManager.GetString("NodesWereRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some of these nodes use a non-existing coordinate system..
        /// </summary>
        public static string NodesWithNonExistingCSystems {
            get {
                return ResourceManager.GetString("NodesWithNonExistingCSystems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No elements with release.
        /// </summary>
        public static string NoElementsWithRelease {
            get {
                return ResourceManager.GetString("NoElementsWithRelease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No information found..
        /// </summary>
        public static string NoInformationFound {
            get {
                return ResourceManager.GetString("NoInformationFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No information to be Exported..
        /// </summary>
        public static string NoInfoToBeExported {
            get {
                return ResourceManager.GetString("NoInfoToBeExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to no items to be pasted..
        /// </summary>
        public static string NoItemToBePasted {
            get {
                return ResourceManager.GetString("NoItemToBePasted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No loads were created..
        /// </summary>
        public static string NoLoadsWereCreated {
            get {
                return ResourceManager.GetString("NoLoadsWereCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non conforming coincidence found..
        /// </summary>
        public static string NonconformingCoincidenceFound {
            get {
                return ResourceManager.GetString("NonconformingCoincidenceFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap nonzero {
            get {
                object obj = ResourceManager.GetObject("nonzero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Created.
        /// </summary>
        public static string NotCreated {
            get {
                return ResourceManager.GetString("NotCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is not enough free space to perform the process..
        /// </summary>
        public static string NotEnoughFreeSpace {
            get {
                return ResourceManager.GetString("NotEnoughFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is not enough memory, please restart application..
        /// </summary>
        public static string NotEnoughMemory {
            get {
                return ResourceManager.GetString("NotEnoughMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is not enough memory to export Loads, please restart application..
        /// </summary>
        public static string NotEnoughMemoryAndNoLoads {
            get {
                return ResourceManager.GetString("NotEnoughMemoryAndNoLoads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Exist.
        /// </summary>
        public static string NotExist {
            get {
                return ResourceManager.GetString("NotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Found.
        /// </summary>
        public static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not included.
        /// </summary>
        public static string NotIncluded {
            get {
                return ResourceManager.GetString("NotIncluded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not selected.
        /// </summary>
        public static string NotSelected {
            get {
                return ResourceManager.GetString("NotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Views to be applied..
        /// </summary>
        public static string NoViewsToBeApplied {
            get {
                return ResourceManager.GetString("NoViewsToBeApplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is not a number..
        /// </summary>
        public static string NumberError {
            get {
                return ResourceManager.GetString("NumberError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number format.
        /// </summary>
        public static string NumberFormat {
            get {
                return ResourceManager.GetString("NumberFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to has to be positive....
        /// </summary>
        public static string NumberHasToBePositive {
            get {
                return ResourceManager.GetString("NumberHasToBePositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap numbering {
            get {
                object obj = ResourceManager.GetObject("numbering", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is not a positive number..
        /// </summary>
        public static string NumberPositive {
            get {
                return ResourceManager.GetString("NumberPositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is not a valid number greater than zero..
        /// </summary>
        public static string NumberZeroError {
            get {
                return ResourceManager.GetString("NumberZeroError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple entities aren&apos;t selected..
        /// </summary>
        public static string Object_MultipleNotSelected {
            get {
                return ResourceManager.GetString("Object_MultipleNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple entities could not be removed. Check model and try again..
        /// </summary>
        public static string Object_MultipleRemoved {
            get {
                return ResourceManager.GetString("Object_MultipleRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entity isn&apos;t selected..
        /// </summary>
        public static string Object_NotSelected {
            get {
                return ResourceManager.GetString("Object_NotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results were cleared because the model was updated..
        /// </summary>
        public static string Object_ResultsWereCleared {
            get {
                return ResourceManager.GetString("Object_ResultsWereCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can only contain alphanumeric characters. Leading and trailing whitespaces are ignored..
        /// </summary>
        public static string ObjectAllowedChars {
            get {
                return ResourceManager.GetString("ObjectAllowedChars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculating.
        /// </summary>
        public static string ObjectCalculating {
            get {
                return ResourceManager.GetString("ObjectCalculating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation failed..
        /// </summary>
        public static string ObjectCalculationFailed {
            get {
                return ResourceManager.GetString("ObjectCalculationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is not allowed to be blank! Only the characters A-Z,a-z and 0-9 are permitted..
        /// </summary>
        public static string ObjectCanNotBeBlank {
            get {
                return ResourceManager.GetString("ObjectCanNotBeBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object can not be removed. Delete the objects that use it..
        /// </summary>
        public static string ObjectCantBeRemoved {
            get {
                return ResourceManager.GetString("ObjectCantBeRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entity created..
        /// </summary>
        public static string ObjectCreated {
            get {
                return ResourceManager.GetString("ObjectCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object does not exist..
        /// </summary>
        public static string ObjectDoesNotExist {
            get {
                return ResourceManager.GetString("ObjectDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entity edited..
        /// </summary>
        public static string ObjectEdited {
            get {
                return ResourceManager.GetString("ObjectEdited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects failed to export..
        /// </summary>
        public static string ObjectExportFailed {
            get {
                return ResourceManager.GetString("ObjectExportFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} failed to be read..        
        ///Check model..
        /// </summary>
        public static string ObjectFailedToRead {
            get {
                return ResourceManager.GetString("ObjectFailedToRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entity found..
        /// </summary>
        public static string ObjectFound {
            get {
                return ResourceManager.GetString("ObjectFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error importing objects..
        /// </summary>
        public static string ObjectImportFailed {
            get {
                return ResourceManager.GetString("ObjectImportFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid number entered..
        /// </summary>
        public static string ObjectInvalidNumber {
            get {
                return ResourceManager.GetString("ObjectInvalidNumber", resourceCulture);
            }
        }
    }
}
