namespace SharedResources.Properties {
    using System;
    
    
    /// <summary>
    ///   The base of the strongly-typed resource class whose members stand in the Resources*.Designer.cs slices.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SharedResources.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    
        /// <summary>
        ///   Looks up a localized string similar to Title can contain only letters, digits and these characters.
        /// </summary>
        public static string TitleCanContain {
            get {
                return ResourceManager.GetString("TitleCanContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial.
        /// </summary>
        public static string Trial {
            get {
                return ResourceManager.GetString("Trial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A user with the same name already exists.
        /// </summary>
        public static string UserWithSameNameExist {
            get {
                return ResourceManager.GetString("UserWithSameNameExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The table has more rows than the limit.
        /// </summary>
        public static string TableRowCountPart1Question {
            get {
                return ResourceManager.GetString("TableRowCountPart1Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Showing them may take long. Go on?.
        /// </summary>
        public static string TableRowCountPart2Question {
            get {
                return ResourceManager.GetString("TableRowCountPart2Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} can contain only letters, digits and underscore.
        /// </summary>
        public static string ObjectOnlyLettersDigitsUnderscore {
            get {
                return ResourceManager.GetString("ObjectOnlyLettersDigitsUnderscore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property.
        /// </summary>
        public static string Prop {
            get {
                return ResourceManager.GetString("Prop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
    }
}
