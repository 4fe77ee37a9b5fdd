namespace pelmetra.Properties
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
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("pelmetra.Properties.Resources", typeof(Resources).Assembly);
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

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Add_Attachment_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Add Attachment 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Add_Database_Record_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Add Database Record 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Attachment_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Attachment 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Blue_Arrow_Down_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Blue Arrow Down 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Blue_Arrow_Left_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Blue Arrow Left 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Blue_Arrow_Right_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Blue Arrow Right 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Checkbox_Unchecked_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Checkbox Unchecked 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Cog_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Cog 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Copy_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Cut_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Cut 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Delete_Database_Record_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Delete Database Record 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Exit_Door_1_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Exit Door 1 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Insert_Row_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Insert Row 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Insert_Table_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Insert Table 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Mail_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Mail 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap New_Blank_Document_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("New Blank Document 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Pan_Diagonally_1_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Pan Diagonally 1 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Paste_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Paste 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Picture_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Picture 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Print
        {
            get
            {
                object obj = ResourceManager.GetObject("Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Printer_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Printer 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap PrintHS
        {
            get
            {
                object obj = ResourceManager.GetObject("PrintHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap PrintPreview
        {
            get
            {
                object obj = ResourceManager.GetObject("PrintPreview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Redo_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Redo 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Remove_Row_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Remove Row 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Search_2_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Search 2 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Send_Mail_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Send Mail 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Undo_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("Undo 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap View_Document_1_16_n_p
        {
            get
            {
                object obj = ResourceManager.GetObject("View Document 1 16 n p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
