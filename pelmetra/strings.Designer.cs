namespace pelmetra
{
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class strings
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strings()
        {
        }

        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("pelmetra.strings", typeof(strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string active_try_later
        {
            get
            {
                return ResourceManager.GetString("active_try_later", resourceCulture);
            }
        }

        internal static string ask_a_reply
        {
            get
            {
                return ResourceManager.GetString("ask_a_reply", resourceCulture);
            }
        }

        internal static string ask_reply_at_bg_30
        {
            get
            {
                return ResourceManager.GetString("ask_reply_at_bg_30", resourceCulture);
            }
        }

        internal static string ask_reply_at_bg_last
        {
            get
            {
                return ResourceManager.GetString("ask_reply_at_bg_last", resourceCulture);
            }
        }

        internal static string ask_reply_at_bg_lq28
        {
            get
            {
                return ResourceManager.GetString("ask_reply_at_bg_lq28", resourceCulture);
            }
        }

        internal static string atms
        {
            get
            {
                return ResourceManager.GetString("atms", resourceCulture);
            }
        }

        internal static string attm_forbidden
        {
            get
            {
                return ResourceManager.GetString("attm_forbidden", resourceCulture);
            }
        }

        internal static string attm_is_missing
        {
            get
            {
                return ResourceManager.GetString("attm_is_missing", resourceCulture);
            }
        }

        internal static string attm_is_open
        {
            get
            {
                return ResourceManager.GetString("attm_is_open", resourceCulture);
            }
        }

        internal static string attm_name_too_long
        {
            get
            {
                return ResourceManager.GetString("attm_name_too_long", resourceCulture);
            }
        }

        internal static string attm_same_name
        {
            get
            {
                return ResourceManager.GetString("attm_same_name", resourceCulture);
            }
        }

        internal static string attm_unallowed_ch
        {
            get
            {
                return ResourceManager.GetString("attm_unallowed_ch", resourceCulture);
            }
        }

        internal static string attms_not_drafts
        {
            get
            {
                return ResourceManager.GetString("attms_not_drafts", resourceCulture);
            }
        }

        internal static string attms_too_may
        {
            get
            {
                return ResourceManager.GetString("attms_too_may", resourceCulture);
            }
        }

        internal static string cannot_add_1
        {
            get
            {
                return ResourceManager.GetString("cannot_add_1", resourceCulture);
            }
        }

        internal static string cannot_add_2
        {
            get
            {
                return ResourceManager.GetString("cannot_add_2", resourceCulture);
            }
        }

        internal static string cannot_find_image
        {
            get
            {
                return ResourceManager.GetString("cannot_find_image", resourceCulture);
            }
        }

        internal static string cannot_insert_file
        {
            get
            {
                return ResourceManager.GetString("cannot_insert_file", resourceCulture);
            }
        }

        internal static string connection_error
        {
            get
            {
                return ResourceManager.GetString("connection_error", resourceCulture);
            }
        }

        internal static string default_font
        {
            get
            {
                return ResourceManager.GetString("default_font", resourceCulture);
            }
        }

        internal static string delete_column
        {
            get
            {
                return ResourceManager.GetString("delete_column", resourceCulture);
            }
        }

        internal static string delete_row
        {
            get
            {
                return ResourceManager.GetString("delete_row", resourceCulture);
            }
        }

        internal static string delete_table
        {
            get
            {
                return ResourceManager.GetString("delete_table", resourceCulture);
            }
        }

        internal static string dll_wrong_path
        {
            get
            {
                return ResourceManager.GetString("dll_wrong_path", resourceCulture);
            }
        }

        internal static string e_closed
        {
            get
            {
                return ResourceManager.GetString("e_closed", resourceCulture);
            }
        }

        internal static string empty_files_not_sent
        {
            get
            {
                return ResourceManager.GetString("empty_files_not_sent", resourceCulture);
            }
        }

        internal static string err_file
        {
            get
            {
                return ResourceManager.GetString("err_file", resourceCulture);
            }
        }

        internal static string err_file_writing
        {
            get
            {
                return ResourceManager.GetString("err_file_writing", resourceCulture);
            }
        }

        internal static string error
        {
            get
            {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }

        internal static string exampe_text
        {
            get
            {
                return ResourceManager.GetString("exampe_text", resourceCulture);
            }
        }

        internal static string file_already_added
        {
            get
            {
                return ResourceManager.GetString("file_already_added", resourceCulture);
            }
        }

        internal static string file_is_empty
        {
            get
            {
                return ResourceManager.GetString("file_is_empty", resourceCulture);
            }
        }

        internal static string file_no_data
        {
            get
            {
                return ResourceManager.GetString("file_no_data", resourceCulture);
            }
        }

        internal static string file_not_deleted
        {
            get
            {
                return ResourceManager.GetString("file_not_deleted", resourceCulture);
            }
        }

        internal static string file_size_is_0
        {
            get
            {
                return ResourceManager.GetString("file_size_is_0", resourceCulture);
            }
        }

        internal static string filename_forbidden_chs
        {
            get
            {
                return ResourceManager.GetString("filename_forbidden_chs", resourceCulture);
            }
        }

        internal static string filename_unallowed
        {
            get
            {
                return ResourceManager.GetString("filename_unallowed", resourceCulture);
            }
        }

        internal static string files_empty
        {
            get
            {
                return ResourceManager.GetString("files_empty", resourceCulture);
            }
        }

        internal static string files_not_added
        {
            get
            {
                return ResourceManager.GetString("files_not_added", resourceCulture);
            }
        }

        internal static string font
        {
            get
            {
                return ResourceManager.GetString("font", resourceCulture);
            }
        }

        internal static string forbidden_in_subject
        {
            get
            {
                return ResourceManager.GetString("forbidden_in_subject", resourceCulture);
            }
        }

        internal static string history
        {
            get
            {
                return ResourceManager.GetString("history", resourceCulture);
            }
        }

        internal static string hyp_rlo
        {
            get
            {
                return ResourceManager.GetString("hyp_rlo", resourceCulture);
            }
        }

        internal static string hyp_rlo_disabled
        {
            get
            {
                return ResourceManager.GetString("hyp_rlo_disabled", resourceCulture);
            }
        }

        internal static string hyp_this_rlo
        {
            get
            {
                return ResourceManager.GetString("hyp_this_rlo", resourceCulture);
            }
        }

        internal static string image_export_error
        {
            get
            {
                return ResourceManager.GetString("image_export_error", resourceCulture);
            }
        }

        internal static string image_filename_big
        {
            get
            {
                return ResourceManager.GetString("image_filename_big", resourceCulture);
            }
        }

        internal static string image_max_count
        {
            get
            {
                return ResourceManager.GetString("image_max_count", resourceCulture);
            }
        }

        internal static string image_no_extension
        {
            get
            {
                return ResourceManager.GetString("image_no_extension", resourceCulture);
            }
        }

        internal static string image_not_valid
        {
            get
            {
                return ResourceManager.GetString("image_not_valid", resourceCulture);
            }
        }

        internal static string image_resized
        {
            get
            {
                return ResourceManager.GetString("image_resized", resourceCulture);
            }
        }

        internal static string image_thread_num
        {
            get
            {
                return ResourceManager.GetString("image_thread_num", resourceCulture);
            }
        }

        internal static string image_thread_size
        {
            get
            {
                return ResourceManager.GetString("image_thread_size", resourceCulture);
            }
        }

        internal static string images
        {
            get
            {
                return ResourceManager.GetString("images", resourceCulture);
            }
        }

        internal static string imgs_size_big
        {
            get
            {
                return ResourceManager.GetString("imgs_size_big", resourceCulture);
            }
        }

        internal static string info
        {
            get
            {
                return ResourceManager.GetString("info", resourceCulture);
            }
        }

        internal static string lang_or_chset
        {
            get
            {
                return ResourceManager.GetString("lang_or_chset", resourceCulture);
            }
        }

        internal static string max_receivers
        {
            get
            {
                return ResourceManager.GetString("max_receivers", resourceCulture);
            }
        }

        internal static string message_size_big
        {
            get
            {
                return ResourceManager.GetString("message_size_big", resourceCulture);
            }
        }

        internal static string message_thread_big
        {
            get
            {
                return ResourceManager.GetString("message_thread_big", resourceCulture);
            }
        }

        internal static string missing_images_removed
        {
            get
            {
                return ResourceManager.GetString("missing_images_removed", resourceCulture);
            }
        }

        internal static string missing_msg_text
        {
            get
            {
                return ResourceManager.GetString("missing_msg_text", resourceCulture);
            }
        }

        internal static string missing_subject
        {
            get
            {
                return ResourceManager.GetString("missing_subject", resourceCulture);
            }
        }

        internal static string missing_value
        {
            get
            {
                return ResourceManager.GetString("missing_value", resourceCulture);
            }
        }

        internal static string net_prevented
        {
            get
            {
                return ResourceManager.GetString("net_prevented", resourceCulture);
            }
        }

        internal static string no_recipient
        {
            get
            {
                return ResourceManager.GetString("no_recipient", resourceCulture);
            }
        }

        internal static string no_selected_item
        {
            get
            {
                return ResourceManager.GetString("no_selected_item", resourceCulture);
            }
        }

        internal static string not_found
        {
            get
            {
                return ResourceManager.GetString("not_found", resourceCulture);
            }
        }

        internal static string oper_cancelled
        {
            get
            {
                return ResourceManager.GetString("oper_cancelled", resourceCulture);
            }
        }

        internal static string paste_big
        {
            get
            {
                return ResourceManager.GetString("paste_big", resourceCulture);
            }
        }

        internal static string picture
        {
            get
            {
                return ResourceManager.GetString("picture", resourceCulture);
            }
        }

        internal static string rejected
        {
            get
            {
                return ResourceManager.GetString("rejected", resourceCulture);
            }
        }

        internal static string rename
        {
            get
            {
                return ResourceManager.GetString("rename", resourceCulture);
            }
        }

        internal static string Save
        {
            get
            {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }

        internal static string save_to_drafts
        {
            get
            {
                return ResourceManager.GetString("save_to_drafts", resourceCulture);
            }
        }

        internal static string select_font
        {
            get
            {
                return ResourceManager.GetString("select_font", resourceCulture);
            }
        }

        internal static string select_source_email
        {
            get
            {
                return ResourceManager.GetString("select_source_email", resourceCulture);
            }
        }

        internal static string selected_atms
        {
            get
            {
                return ResourceManager.GetString("selected_atms", resourceCulture);
            }
        }

        internal static string selected_images
        {
            get
            {
                return ResourceManager.GetString("selected_images", resourceCulture);
            }
        }

        internal static string Send
        {
            get
            {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }

        internal static string send_when_no_oper
        {
            get
            {
                return ResourceManager.GetString("send_when_no_oper", resourceCulture);
            }
        }

        internal static string sending_not_possible
        {
            get
            {
                return ResourceManager.GetString("sending_not_possible", resourceCulture);
            }
        }

        internal static string size
        {
            get
            {
                return ResourceManager.GetString("size", resourceCulture);
            }
        }

        internal static string some_empty_files
        {
            get
            {
                return ResourceManager.GetString("some_empty_files", resourceCulture);
            }
        }

        internal static string subject_too_long
        {
            get
            {
                return ResourceManager.GetString("subject_too_long", resourceCulture);
            }
        }

        internal static string texttoobig
        {
            get
            {
                return ResourceManager.GetString("texttoobig", resourceCulture);
            }
        }

        internal static string total_size_err
        {
            get
            {
                return ResourceManager.GetString("total_size_err", resourceCulture);
            }
        }

        internal static string unaccepted_char
        {
            get
            {
                return ResourceManager.GetString("unaccepted_char", resourceCulture);
            }
        }

        internal static string unallowed_character
        {
            get
            {
                return ResourceManager.GetString("unallowed_character", resourceCulture);
            }
        }

        internal static string unallowed_element
        {
            get
            {
                return ResourceManager.GetString("unallowed_element", resourceCulture);
            }
        }

        internal static string unspec_paste_error
        {
            get
            {
                return ResourceManager.GetString("unspec_paste_error", resourceCulture);
            }
        }

        internal static string value_is_in_use
        {
            get
            {
                return ResourceManager.GetString("value is in use", resourceCulture);
            }
        }

        internal static string value_too_long
        {
            get
            {
                return ResourceManager.GetString("value_too_long", resourceCulture);
            }
        }

        internal static string you_have_sent
        {
            get
            {
                return ResourceManager.GetString("you_have_sent", resourceCulture);
            }
        }
    }
}
