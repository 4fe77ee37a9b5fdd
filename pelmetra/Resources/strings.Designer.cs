namespace pelmetra.Resources {
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // mediante una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class strings {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strings() {
        }
        
        /// <summary>
        ///   Devuelve la instancia almacenada en caché de ResourceManager utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("pelmetra.Resources.strings", typeof(strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Reemplaza la propiedad CurrentUICulture del subproceso actual para todas las
        ///   búsquedas de recursos mediante esta clase de recurso fuertemente tipado.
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
        
        public static string active_try_later {
            get {
                return ResourceManager.GetString("active_try_later", resourceCulture);
            }
        }
        
        public static string ask_a_reply {
            get {
                return ResourceManager.GetString("ask_a_reply", resourceCulture);
            }
        }
        
        public static string ask_reply_at_bg_30 {
            get {
                return ResourceManager.GetString("ask_reply_at_bg_30", resourceCulture);
            }
        }
        
        public static string ask_reply_at_bg_last {
            get {
                return ResourceManager.GetString("ask_reply_at_bg_last", resourceCulture);
            }
        }
        
        public static string ask_reply_at_bg_lq28 {
            get {
                return ResourceManager.GetString("ask_reply_at_bg_lq28", resourceCulture);
            }
        }
        
        public static string attm_is_missing {
            get {
                return ResourceManager.GetString("attm_is_missing", resourceCulture);
            }
        }
        
        public static string attm_is_open {
            get {
                return ResourceManager.GetString("attm_is_open", resourceCulture);
            }
        }
        
        public static string attm_same_name {
            get {
                return ResourceManager.GetString("attm_same_name", resourceCulture);
            }
        }
        
        public static string attms_not_drafts {
            get {
                return ResourceManager.GetString("attms_not_drafts", resourceCulture);
            }
        }
        
        public static string attms_too_may {
            get {
                return ResourceManager.GetString("attms_too_may", resourceCulture);
            }
        }
        
        public static string cannot_add_1 {
            get {
                return ResourceManager.GetString("cannot_add_1", resourceCulture);
            }
        }
        
        public static string cannot_add_2 {
            get {
                return ResourceManager.GetString("cannot_add_2", resourceCulture);
            }
        }
        
        public static string cannot_find_image {
            get {
                return ResourceManager.GetString("cannot_find_image", resourceCulture);
            }
        }
        
        public static string cannot_insert_file {
            get {
                return ResourceManager.GetString("cannot_insert_file", resourceCulture);
            }
        }
        
        public static string connection_error {
            get {
                return ResourceManager.GetString("connection_error", resourceCulture);
            }
        }
        
        public static string default_font {
            get {
                return ResourceManager.GetString("default_font", resourceCulture);
            }
        }
        
        public static string delete_column {
            get {
                return ResourceManager.GetString("delete_column", resourceCulture);
            }
        }
        
        public static string delete_row {
            get {
                return ResourceManager.GetString("delete_row", resourceCulture);
            }
        }
        
        public static string delete_table {
            get {
                return ResourceManager.GetString("delete_table", resourceCulture);
            }
        }
        
        public static string dll_wrong_path {
            get {
                return ResourceManager.GetString("dll_wrong_path", resourceCulture);
            }
        }
        
        public static string e_closed {
            get {
                return ResourceManager.GetString("e_closed", resourceCulture);
            }
        }
        
        public static string empty_files_not_sent {
            get {
                return ResourceManager.GetString("empty_files_not_sent", resourceCulture);
            }
        }
        
        public static string err_file {
            get {
                return ResourceManager.GetString("err_file", resourceCulture);
            }
        }
        
        public static string err_file_writing {
            get {
                return ResourceManager.GetString("err_file_writing", resourceCulture);
            }
        }
        
        public static string file_no_data {
            get {
                return ResourceManager.GetString("file_no_data", resourceCulture);
            }
        }
        
        public static string file_not_deleted {
            get {
                return ResourceManager.GetString("file_not_deleted", resourceCulture);
            }
        }
        
        public static string file_size_is_0 {
            get {
                return ResourceManager.GetString("file_size_is_0", resourceCulture);
            }
        }
        
        public static string filename_forbidden_chs {
            get {
                return ResourceManager.GetString("filename_forbidden_chs", resourceCulture);
            }
        }
        
        public static string filename_unallowed {
            get {
                return ResourceManager.GetString("filename_unallowed", resourceCulture);
            }
        }
        
        public static string files_empty {
            get {
                return ResourceManager.GetString("files_empty", resourceCulture);
            }
        }
        
        public static string files_not_added {
            get {
                return ResourceManager.GetString("files_not_added", resourceCulture);
            }
        }
        
        public static string hyp_rlo {
            get {
                return ResourceManager.GetString("hyp_rlo", resourceCulture);
            }
        }
        
        public static string hyp_rlo_disabled {
            get {
                return ResourceManager.GetString("hyp_rlo_disabled", resourceCulture);
            }
        }
        
        public static string hyp_this_rlo {
            get {
                return ResourceManager.GetString("hyp_this_rlo", resourceCulture);
            }
        }
        
        public static string image_export_error {
            get {
                return ResourceManager.GetString("image_export_error", resourceCulture);
            }
        }
        
        public static string image_resized {
            get {
                return ResourceManager.GetString("image_resized", resourceCulture);
            }
        }
        
        public static string missing_images_removed {
            get {
                return ResourceManager.GetString("missing_images_removed", resourceCulture);
            }
        }
        
        public static string missing_value {
            get {
                return ResourceManager.GetString("missing_value", resourceCulture);
            }
        }
        
        public static string net_prevented {
            get {
                return ResourceManager.GetString("net_prevented", resourceCulture);
            }
        }
        
        public static string no_recipient {
            get {
                return ResourceManager.GetString("no_recipient", resourceCulture);
            }
        }
        
        public static string not_found {
            get {
                return ResourceManager.GetString("not_found", resourceCulture);
            }
        }
        
        public static string oper_cancelled {
            get {
                return ResourceManager.GetString("oper_cancelled", resourceCulture);
            }
        }
        
        public static string save_to_drafts {
            get {
                return ResourceManager.GetString("save_to_drafts", resourceCulture);
            }
        }
        
        public static string select_font {
            get {
                return ResourceManager.GetString("select_font", resourceCulture);
            }
        }
        
        public static string select_source_email {
            get {
                return ResourceManager.GetString("select_source_email", resourceCulture);
            }
        }
        
        public static string send_when_no_oper {
            get {
                return ResourceManager.GetString("send_when_no_oper", resourceCulture);
            }
        }
        
        public static string sending_not_possible {
            get {
                return ResourceManager.GetString("sending_not_possible", resourceCulture);
            }
        }
        
        public static string some_empty_files {
            get {
                return ResourceManager.GetString("some_empty_files", resourceCulture);
            }
        }
        
        public static string some_files_are_empty {
            get {
                return ResourceManager.GetString("some_files_are_empty", resourceCulture);
            }
        }
        
        public static string unallowed_character {
            get {
                return ResourceManager.GetString("unallowed_character", resourceCulture);
            }
        }
        
        public static string unallowed_element {
            get {
                return ResourceManager.GetString("unallowed_element", resourceCulture);
            }
        }
        
        public static string unspec_paste_error {
            get {
                return ResourceManager.GetString("unspec_paste_error", resourceCulture);
            }
        }
        
        public static string value_too_long {
            get {
                return ResourceManager.GetString("value_too_long", resourceCulture);
            }
        }
        
        public static string you_have_sent {
            get {
                return ResourceManager.GetString("you_have_sent", resourceCulture);
            }
        }
    }
}
