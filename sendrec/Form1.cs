using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static global;

namespace sendrec {
    // the main window
    public partial class Form1 : Form {
        public Form1()
        {
            InitializeComponent();
            // the checks in sct_handling look the logs up in this list
            lock (global.logdata_lock)
            {
                global.init_logdata();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            List<posinforsz_st> cpos = new List<posinforsz_st>();
            posinforsz_st pos = new posinforsz_st();
            pos.control = button1;
            pos.d = 0;
            pos.x = button1.Left;
            pos.width = button1.Width;
            pos.height = button1.Height;
            cpos.Add(pos);
            dlginforsz_st dlginfo = new dlginforsz_st();
            dlginfo.width = Width;
            dlginfo.height = Height;
            // no sizes are stored, so the last sizes stay zero
            float cur_scale;
            eimgv.global.adjust_size_2(this, null, new last_sizes_st(), null, dlginfo, cpos, out cur_scale);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            global.close_this_application();
        }
    }

    // forwarded windows messages
    public struct copydatastruct {  // params from client program to this app:
        /// <summary>
        /// Field order and types match the Win32 COPYDATASTRUCT sent with WM_COPYDATA; reordering
        /// or retyping them breaks marshaling.
        /// </summary>
        public IntPtr dwData;       // contains runcontext flags in this case
        /// <summary>
        /// Byte count of the block lpData points to.
        /// </summary>
        public int cbData;
        public IntPtr lpData;
    }

    public delegate void InvokeDelegate(string x);

    // helper classes
    public struct cert_hv_copy_st {
        public string hv_str;
        public long status;
        public bool allowed;
        public bool sct_verified;
        public uint prms;                  // if received new cert
        public bool situation_accepted_by_user;
    }

    public struct send_data_st
    {
        public bool do_send;
    	public bool send_many_files;
	    public bool delete_after_send;
    	public bool wipe_once;
	    public int client_id_ind;
	    /// <summary>
	    /// Arrays are references, so copies of this struct share the same user_bts and pwd_bts;
	    /// clearing the bytes through one copy clears them for all.
	    /// </summary>
	    public Byte[] user_bts;
	    public Byte[] pwd_bts;
    	public bool do_bcc;
	    public int cert_verify_policy;
	    public bool use_proxy;
	    public string proxy; // ip address : port No
	    public UInt32 proxy_ip2;
	    public int proxy_port;
	    public int socks_type;  // 0 = nothing, 4=socks4, 5=socks5
	    public string dns_target_for_net_availability;
    	public bool disable_web_access;
	    public string sender;
	    public bool usefile;          // if false just test connection
	    public string filepath;
	    public string atm_name;        // just file name (& ext) part, icluding backslash
	    public bool file_is_ascii;
	    public string server;
    	public int port;
	    public bool do_TLS;
	    public bool do_auth;
    	public UInt32 filenum_in_e;
	    public bool send_test;
	    public string[] recipients;
	    public cert_hv_st[] certs;
	    public string client_cert_hvs;         // certs that are defined in client certificate storage ok domain (in registry)
	    public string subject;
        public long uidvalidity;
        public long lastuid;
	    public int rec_mode;
	    public int readmail_interval;
	    public int always_new_session_minute_limit;      // when readmod_interval removed
	    public bool always_new_session;
	    public bool mark_deleted_after_ok_download;     // ie. do not re-download the message
	    public bool download_new_mail_immediately;
	    public bool play_sound_on_alert;
    }

    public struct param_blob_st
    {
        /// <summary>
        /// Nothing keeps len equal to data.Length, so set both together.
        /// </summary>
        public int len;
        public byte[] data;
    }
    public struct posinforsz_st {
        public Control control;
        public int d;
        public int x;
        public int y;
        public int width;
        public int height;
    }

    public struct last_sizes_st {
        public int width;
        public int height;
        public float scale;
        public int norm_wsize;
        public int norm_hsize;
    }

    public struct dlginforsz_st {
        /// <summary>
        /// Pixels per 10 cm of screen; at 96 DPI that is about 96 / 2.54 * 10 ≈ 378.
        /// </summary>
        public int pixsper10cm;
        public int x;
        public int y;
        public int width;
        public int height;
    }
}
