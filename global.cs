/*
 * Holds the process-wide state and helpers shared by the rest of the program. It declares the
 * native routine and Win32 SendMessage imports and wrappers around ProtectedMemory. It also builds
 * outgoing frames: a nonce taken under a lock, the native routine applied to the buffer, an
 * HMAC-SHA256 tag appended, then delivery by WM_COPYDATA to the window in e_msg_handler.
 * init_logdata fills a built-in table of certificate transparency log records and a map from
 * log_id to list index. enc_key, mac_key, my_identifier and e_msg_handler must be set before
 * sendnewlogdata2e runs, and init_logdata must run before map_logids is used.
 */
using System;
using sendrec;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// The class is static, so every field is a single process-wide instance seen by all forms and
/// threads. The only locking done inside this class guards the send nonce; every other lock object
/// below is just a shared object, and callers must take it themselves around the fields it pairs
/// with.
/// </summary>
public static class global
{
   /// <summary>
   /// Declared with the C calling convention. Byte arrays are blittable, so the marshaler pins them
   /// and passes a pointer rather than a copy. Whatever the native side writes into ar1 or ar2 is
   /// therefore visible in the caller's array afterwards. CharSet has no effect on byte[]
   /// arguments. The int result and the two out values carry whatever the native routine reports.
   /// </summary>
   [DllImport("ecrv25519.dll", EntryPoint = "dopr25519", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
   public static extern int dopr25519(int opt, byte[] ar1, int lenar1, out int ans1, int op2, byte[] ar2, int lenar2, out int ans2);

   /// <summary>
   /// Passing the struct by ref makes its address the lParam, as WM_COPYDATA expects. SendMessage
   /// does not return until the target window's procedure has handled the message. sendnewlogdata2e
   /// relies on that ordering to free its buffer right after the call.
   /// </summary>
   [DllImport("USER32.DLL")]
   public static extern int SendMessage(IntPtr hwnd, uint msg, uint wParam, ref copydatastruct lParam);
   /// <summary>
   /// The standard Win32 number for WM_COPYDATA. The system copies the block named in the struct
   /// into the receiving process for the duration of its handler.
   /// </summary>
   private const int WM_COPYDATA = 0x4A;

   /// <summary>
   /// Encrypts the array's contents in place through ProtectedMemory.Protect, so the same array
   /// holds ciphertext afterwards and nothing new is returned. The platform requires the length to
   /// be a multiple of 16 bytes. Only null and empty arrays are turned away here; any other
   /// unsuitable length is left for ProtectedMemory to reject. The same Scope value has to be given
   /// to DecryptInMemoryData later.
   /// </summary>
   public static void EncryptInMemoryData(
      Byte[] Buffer,
      MemoryProtectionScope Scope)
   {
      // Encrypt the memory buffer in place.
      if (Buffer == null)
      {
         throw new ArgumentNullException("Buffer");
      }

      // An array Length is never negative, so this test only catches an empty array.
      if (Buffer.Length <= 0)
      {
         throw new ArgumentException(
         "The buffer length was 0.", "Buffer");
      }

      ProtectedMemory.Protect(Buffer, Scope);
   }

   /// <summary>
   /// The inverse of EncryptInMemoryData: Unprotect writes the plaintext back into the same array.
   /// The buffer has to be one produced by Protect with the same scope, and within whatever process
   /// or logon boundary that scope implies. The null and empty checks mirror the encrypting side,
   /// so both directions fail the same way on bad input.
   /// </summary>
   public static void DecryptInMemoryData(
      Byte[] Buffer,
      MemoryProtectionScope Scope)
   {
      // Decrypt the memory buffer in place.
      if (Buffer == null)
      {
         throw new ArgumentNullException("Buffer");
      }

      // As on the encrypting side, Length cannot be negative, so this branch is reached only for a
      // zero-length array.
      if (Buffer.Length <= 0)
      {
         throw new ArgumentException(
         "The buffer length was 0.", "Buffer");
      }

      ProtectedMemory.Unprotect(Buffer, Scope);
   }

   /// <summary>
   /// Splits a uint into four bytes, least significant first, using shifts and masks, so the result
   /// is little-endian whatever the machine's byte order. Example: 0x0A0B0C0D gives {0x0D, 0x0C,
   /// 0x0B, 0x0A}, and 1 gives {1, 0, 0, 0}. It supplies both the nonce at the start of each frame
   /// and the identifier prefix in sendnewlogdata2e.
   /// </summary>
   static byte[] from_uint_tobytes(uint x)
   {
      // The low 8 bits go straight into byte 0. Each later shift by 8 brings the next byte down
      // into the low position before it is masked off.
      byte[] b = new byte[] { (byte)(x & 0xFF), 0, 0, 0 };
      x >>= 8;
      b[1] = (byte)(x & 0xFF);
      x >>= 8;
      b[2] = (byte)(x & 0xFF);
      x >>= 8;
      b[3] = (byte)(x & 0xFF);
      return b;
   }

   /// <summary>
   /// Produces a frame of 8 + len_eme + 32 bytes: a 4-byte little-endian nonce, 4 zero bytes, the
   /// first len_eme bytes of eme, then a 32-byte HMAC-SHA256 tag. For len_eme = 100 the frame is
   /// 140 bytes, with the payload at offsets 8 to 107 and the tag at 108 to 139. The ref parameters
   /// are only read, never reassigned. If len_eme exceeds eme.Length, Array.Copy throws before the
   /// native routine runs, although the nonce has already been consumed.
   /// </summary>
   public static void enc_blob_chacha(ref byte[] enc_key, ref byte[] mac_key, ref byte[] eme,
       int len_eme, out byte[] res)
   {
      int opt, infolen;
      uint sendnonce;
      // The increment and the read share one lock, so two threads framing at once can never get
      // the same value. Reading enm_send_nonce after leaving the lock could pick up another
      // thread's increment. The counter starts at 0, so the first frame carries 1. In the default
      // unchecked context it wraps to 0 after 4294967295.
      lock (enm_send_nonce_Lock)
      {
         enm_send_nonce += 1;
         sendnonce = enm_send_nonce;
      }
      // The size reserves 8 header bytes in front of the payload and 32 bytes behind it for the
      // tag.
      res = new byte[8 + len_eme + 32];
      // A new array is already zero-filled. After this line, bytes 4 to 7, which nothing else
      // writes, stay zero in every frame.
      Array.Clear(res, 0, res.Length);
      // The nonce fills bytes 0 to 3 before the native call, so it is already in the buffer when
      // the native routine and the MAC see it.
      from_uint_tobytes(sendnonce).CopyTo(res, 0);
      // The payload goes at offset 8, directly after the header, which leaves the last 32 bytes
      // free for the tag.
      Array.Copy(eme, 0, res, 8, len_eme);
      opt = 110; //OPTENCRYPT + OPTCHACHA
      // The native routine gets the 32-byte enc_key, the payload length in op2, and the whole res
      // array with its full length, header and tag space included. Because res is pinned, whatever
      // the routine writes lands in the array that the next step authenticates.
      dopr25519(opt, enc_key, 32, out infolen, len_eme, res, res.Length, out _);
      // The HMAC is keyed with mac_key and covers bytes 0 through Length - 33, so the nonce, the
      // zero bytes and the bytes left by the native call are all protected. The tag is written
      // into the final 32 bytes. This has to come after the native call; computing it earlier
      // would authenticate the contents as they were before the call.
      var hmac = new HMACSHA256(mac_key);
      hmac.ComputeHash(res, 0, res.Length - 32).CopyTo(res, res.Length - 32);
   }


   /// <summary>
   /// Ends the process with exit code 0 unless an update is in progress. While e_is_updating is
   /// true the method simply returns and the caller keeps running. Environment.Exit does not
   /// return, so code placed after a call to this method runs only in the updating case.
   /// </summary>
   public static void close_this_application()
   {
      if (!e_is_updating)
      {
         Environment.Exit(0);
      }
   }

   /// <summary>
   /// Sends one encrypted message to the window whose handle is in e_msg_handler. enc_blob_chacha
   /// frames sme, the 4-byte little-endian my_identifier is put in front, and the resulting blob is
   /// delivered with WM_COPYDATA. For a 100-byte sme the blob is 4 + 8 + 100 + 32 = 144 bytes. A
   /// null sme throws NullReferenceException when sme.Length is evaluated, before a nonce is taken
   /// or anything is sent.
   /// </summary>
   public static void sendnewlogdata2e(byte[] sme)
   {
      copydatastruct k;
      byte[] psm;
      enc_blob_chacha(ref enc_key, ref mac_key,
          ref sme, sme.Length, out psm);
      // The identifier occupies bytes 0 to 3, and the whole framed output from enc_blob_chacha
      // starts at byte 4. The identifier therefore travels outside the range the HMAC covers.
      var blob = new byte[psm.Length + 4];
      from_uint_tobytes(my_identifier).CopyTo(blob, 0);
      psm.CopyTo(blob, 4);

      // dwData is a fixed number the receiving window gets alongside the data; cbData and lpData
      // describe the blob that follows.
      k.dwData = (IntPtr)630124;
      k.cbData = blob.Length;
      // WM_COPYDATA takes a pointer to unmanaged memory, so the managed blob is copied into a
      // CoTaskMem block of exactly blob.Length bytes.
      k.lpData = Marshal.AllocCoTaskMem(blob.Length);
      Marshal.Copy(blob, 0, k.lpData, blob.Length);
      // wParam is 0 rather than a sending window handle. Because SendMessage is synchronous, the
      // target's handler has finished with the data by the time this returns.
      SendMessage(e_msg_handler, WM_COPYDATA,
          0, ref k);
      // The block is released only after SendMessage returns. Freeing it before the call would
      // hand the receiver a pointer to released memory.
      Marshal.FreeCoTaskMem(k.lpData);
   }

   /// <summary>
   /// Assigned only outside this class's methods; until then it holds default(DateTime), which is
   /// DateTime.MinValue.
   /// </summary>
   public static DateTime loglist_downloaded_dt;

   /// <summary>
   /// This is a struct, so reading an element from a List gives a copy. Changing delete or any
   /// other field means writing the modified copy back with list[i] = item; otherwise the list
   /// keeps the old value.
   /// </summary>
   public struct rec_ndd_st
   {
      public string server;
      public Int64 uidvalidity;
      public uint msgnum;
      public bool delete;
   }

   //uids of emails from which next user has not yet decrypted
   //imap server - uidvalidity - uid
   public static List<rec_ndd_st> rec_ndd_uids;

   /// <summary>
   /// init_logdata sets this from a fixed timestamp each time it rebuilds the table. Like the
   /// record dates, the value is converted to local time by DateTime.Parse.
   /// </summary>
   public static DateTime cur_logdata_created;
   /// <summary>
   /// Starts at 0; no method in this class changes it.
   /// </summary>
   public static UInt32 certs_updt_num;

   //vars for arguments to this app
   public static bool close_appl_now;
   /// <summary>
   /// Starts at 0 until assigned.
   /// </summary>
   public static int e_process_id;
   public static bool iform10_is_active;
   public static bool imap_listener_is_running;
   public static string iform5_error_txt;

   //forms
   public static Form4 iform4;
   public static Form5 iform5;
   public static Form8 iform8;
   public static Form11 iform11;

   /// <summary>
   /// Null until assigned; nothing in this class reads it.
   /// </summary>
   public static string endcryptor_incoming_folder;
   /// <summary>
   /// Written as the first 4 little-endian bytes of every WM_COPYDATA blob in sendnewlogdata2e,
   /// ahead of the encrypted frame.
   /// </summary>
   public static uint my_identifier;
   /// <summary>
   /// Read and written only under enm_send_nonce_Lock inside enc_blob_chacha; it starts at 0, so
   /// the first frame carries nonce 1.
   /// </summary>
   public static uint enm_send_nonce;
   public static string listfont;
   public static float listfont_size;
   /// <summary>
   /// IntPtr.Zero until assigned.
   /// </summary>
   public static IntPtr e_handle;
   /// <summary>
   /// sendnewlogdata2e sends to whatever handle is stored here when it is called, so this has to be
   /// set before the first send.
   /// </summary>
   public static IntPtr e_msg_handler; //this is other app's msg_handler

   //if this equals null then connection failed;
   public static string default_housekeeping_folder = null;

   /// <summary>
   /// Plain object used only as a lock target. Reassigning it while a thread holds or waits on the
   /// old object would let two threads in at once.
   /// </summary>
   public static object client_cert_lock = new object();
   public static object sdLock = new object();
   /// <summary>
   /// Null until assigned.
   /// </summary>
   public static string cur_client_cert_hvs;
   /// <summary>
   /// Stays null until a certificate collection is loaded, so readers have to handle null.
   /// </summary>
   public static X509Certificate2Collection client_cert_coll = null;

   /// <summary>
   /// Elements of this struct live in an array in gl_certs_st. Indexing an array yields the element
   /// variable itself, so certs.certs[i].allowed = true changes the stored element in place, unlike
   /// the copy returned by a List indexer.
   /// </summary>
   public struct cert_hv_st
   {
      public string hv_str;
      public long status;
      public bool allowed;
      public bool sct_verified;
      public uint prms;
      public bool situation_accepted_by_user;
   }

   /// <summary>
   /// A struct field cannot carry an initializer, so certslock is null until an object is assigned
   /// to it. lock on a null reference throws ArgumentNullException, so it must be assigned before
   /// any code locks on it.
   /// </summary>
   public struct gl_certs_st
   {
      public object certslock;
      public int cert_verify_policy;
      public bool only_allow_allowed;
      public bool verify_SCT;
      public bool use_certificate;
      public cert_hv_st[] certs;
   }
   /// <summary>
   /// certs is a static field, so global.certs.field reads and writes the stored struct directly.
   /// Copying certs into a local creates a separate struct, but its certs array and certslock still
   /// refer to the same objects as the original.
   /// </summary>
   public static gl_certs_st certs;


   /// <summary>
   /// Filled by init_logdata, mapping each log_id to that record's position in logdata.
   /// </summary>
   public static Dictionary<string, int> map_logids;
   /// <summary>
   /// Null until a dictionary is assigned; nothing in this class fills it.
   /// </summary>
   public static Dictionary<string, int> map_certhvs2ind;
   /// <summary>
   /// Holds one log record. start_inclusive and end_exclusive form a half-open range: a time t
   /// belongs to the record when start_inclusive &lt;= t &lt; end_exclusive. A time exactly equal
   /// to end_exclusive is outside, and where a successor starts at that instant it belongs to the
   /// successor.
   /// </summary>
   public struct log_data_st
   {
      public string description;
      public string log_id;
      public string key;
      public bool is_retired;
      public bool is_readonly;
      public DateTime start_inclusive;
      public DateTime end_exclusive;
   }
   /// <summary>
   /// Positions in this list are the values stored in map_logids. Inserting, removing or reordering
   /// entries leaves the map pointing at the wrong records unless it is rebuilt.
   /// </summary>
   public static List<log_data_st> logdata;
   /// <summary>
   /// Rebuilds the table from scratch: a new dictionary and a new list are created on every call,
   /// so a repeated call cannot collide with keys from an earlier run. Records are appended in a
   /// fixed order, and the last step maps each log_id to its index. logdata_lock is not taken here,
   /// so a caller that runs this while other threads read logdata has to hold that lock itself.
   /// </summary>
   public static void init_logdata()
   {
      /* taken from https://www.gstatic.com/ct/log_list/v3/log_list.json
       * Google maintains this list
       * purpose is that EndCryptors public key algorithm check certificate transparency
       */
      cur_logdata_created = DateTime.Parse("2026-11-03T13:38:43Z");
      map_logids = new Dictionary<string, int>();
      // A single struct variable is reused for every record. List.Add stores a copy, so
      // overwriting the fields afterwards leaves entries already added untouched.
      log_data_st logrec;
      logrec = new log_data_st();
      logdata = new List<log_data_st>();
      // Every record assigns all seven fields before Add, so no value carries over from the
      // previous record. The order of the Add calls fixes each record's index in logdata and
      // therefore its value in map_logids.
      logrec.description = "Google Argon2026h2";
      // log_id and key are kept as the Base64 text given here, and nothing in this method decodes
      // them. log_id becomes a dictionary key in the final loop, so every log_id has to be unique
      // or Dictionary.Add throws.
      logrec.log_id = "1219ENGn9XfCx+lf1wC/+YLJM1pl4dCzAXMXwMjFaXc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEKjpni/66DIYrSlGK6Rf+e6F2c/28ZUvDJ79N81+gyimAESAyeNZ++TRgjHWg9TVQnKHTSU0T1TtqDupFnSQTIg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      // DateTime.Parse on a string ending in Z converts the instant to local time and returns Kind
      // Local. All the dates in this table are therefore local-time values, and comparisons should
      // be made against DateTimes of the same kind.
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google Argon2027h1";
      logrec.log_id = "1tWNqdAXU/NqSqDHV0kCr+vH3CzTjNn3ZMgMiRkenwI=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEKHRm0H/zUaFA6Idz5cGvGO3tCPQyfGMgJmVBOPyKAP6mGM1IiNXi4CLomOUyYj0YN74p+eGVApFMsM4h/jzCsA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      // This start equals the previous block's end_exclusive for the same series, so under the
      // half-open rule the boundary instant belongs to this record only.
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google Xenon2026h2";
      logrec.log_id = "2AlVO5RPev/IFhlvlE+Fq7D4/F6HVSYPFdEucrtFSxQ=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE5Xd4lXEos5XJpcx6TOgyA5Z7/C4duaTbQ6C9aXL5Rbqaw+mW1XDnDX7JlRUninIwZYZDU9wRRBhJmCVopzwFvw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google Xenon2027h1";
      logrec.log_id = "RMK9DOkUDmSlyUoBkwpaobs1lw4A7hEWiWgqHETXtWY=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE/6WcA4VRSljIfTdY48+pFRLLtLrmTb88cGDdl8Gv3E2LduG4jgJ3AK5iNMFGhpbRRLi5B3rPlBaXVywuR5IFDg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google ParcelYard2026h2";
      logrec.log_id = "utuIpG+cr6QJDoLlk1bbbni0pT9YLbCBl5UkLym2jJg=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEP2H56bHx6pPm5mCku6PFpeRuA5Ux0gs8iwXIVhvVdbojs0pPwZqLtlIEoJNbjxMEePTYo/qDW85AjhMJITlavA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google ParcelYard2027h1";
      logrec.log_id = "HIl0B+YBCgEpO7Z439ejaM6xjMpSHcyk04bkoy5bXQQ=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEX7i7gYwmBxpiLXAlM/VLk4BFzspJRmZA86iReO7NVRlwGL1KWb/Dv5DRXJNBZd+9uREkNUTee5yBy2dRdRGa0w==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google ParcelYard2027h2";
      logrec.log_id = "aYS3IzyydLLRRn2l4EDXH+upCiHniGU3Srn5vPhocjc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE+CTFsoroxXi53eLT+x2T4gsMKOcqzYEhqSLjyF6uVfdgF8yBeyA2cDWsu6nmhKGhqyoohwLh3PPgXdltfPP3BA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google PlumbersArms2026h2";
      logrec.log_id = "IPBfqqOkkvxqwUjMM6ICNhhrSfqpfmuzkk+yXsNrHDU=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAERcKG6mGyrCTtzkWBNT51LFFsM1lZ3ZPSIoXgVilDtnY0dyhwKSX7jomkXvdyqWr8DOP3HA6I6kzmREX5wpUvug==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google PlumbersArms2027h1";
      logrec.log_id = "X/nA+6QtrHjOZELrGazggaKb1OL7U68MYzB55QWCBMk=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEAKYYdjIeQwDP0RIY9mhAVntX5s2ObMc2F6u8cELSbhvavljWD/OesJZHUtqQjBXE5Ekbpiq6nchmaVnEHHpJmw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Google PlumbersArms2027h2";
      logrec.log_id = "M3qex8rmqQSLdS8tk65+SyqQLSG0lxKdg+J5x1PJL4w=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEHCu5hooSXlk8FAiSkoWiZJ5G9GzCiJhj3eoJ9p3F3ZzV2QgcgxWWI9f75vnFgygju+baK11dsf3bXHAo/+TL/Q==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Cloudflare Nimbus2026";
      logrec.log_id = "yzj3FYl8hKFEX1vB3fvJbvKaWc1HCmkFhbDLFMMUWOc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE2FxhT6xq0iCATopC9gStS9SxHHmOKTLeaVNZ661488Aq8tARXQV+6+jB0983v5FkRm4OJxPqu29GJ1iG70Ahow==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Cloudflare Nimbus2027";
      logrec.log_id = "TGPcmOWcHauI9h6KPd6uj6tEozd7X5uUw/uhnPzBviY=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEYjd/jE0EoAhNBbfcNhrTb7F0x10KZK8r2SDjx1GdjJ75hJrHx2OCQ+BXRjXi+czoREN1u0j9cWl8d6OoPMPogQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "DigiCert Wyvern2026h2";
      logrec.log_id = "wjF+V0UZo0XufzjespBB68fCIVoiv3/Vta12mtkOUs0=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEenPbSvLeT+zhFBu+pqk8IbhFEs16iCaRIFb1STLDdWzL6XwTdTWcbOzxMTzB3puME5K3rT0PoZyPSM50JxgjmQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "DigiCert Wyvern2027h1";
      logrec.log_id = "ABpdGhwtk3W2SFV4+C9xoa5u7zl9KXyK4xV7yt7hoB4=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEastxYj1mntGuyv74k4f+yaIx+ZEzlSJ+iVTYWlw8SpSKJ4TfxYWuBhnETlhpyG/5seJn0mOSnVgXsZ1JRflI7g==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "DigiCert Wyvern2027h2";
      logrec.log_id = "N6oHzCFvLm2RnHCdJNj3MbAPKxR8YhzAkaX6GoTYFt0=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEuOg8hcgaYT/MShxpag2Hige0zsLzz8vOLZXp6faCdzM+Mn/njyU9ROAuwDxuu88/Grxn46kmehdOKVDFexbdSg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "DigiCert Sphinx2026h2";
      logrec.log_id = "lE5Dh/rswe+B8xkkJqgYZQHH0184AgE/cmd9VTcuGdg=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEquD0JkRQT/2inuaA4HC1sc6UpfiXgURVQmQcInmnZFnTiZMhZvsJgWAfYlU0OIykOC6slQzr7U9kvEVC9wZ6zQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "DigiCert Sphinx2027h1";
      logrec.log_id = "RqI5Z8YNtkaHxm89+ZmUdpOmphEghFfVVefj0KHZtkY=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEvirIq1XPwgwG7BnbMh2zoUbEt+T8z8XAtg9lo8jma+aaTQl8iVCypUFXtLpt4/SHaoUzbvcjDX/6B1IbL3OoIQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "DigiCert Sphinx2027h2";
      logrec.log_id = "H7D4qS2K3aEhd2wF4qouFbrLxitlOTaVV2qqtS4R0R0=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEUCe23M889mAsUVeTTBcNsAmP374ZWQboLdR8RdGwM3VZ6P/sDwhrL7wK4zrXPh3HwLDDLxDjvRBeivUSbpZSwA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Mammoth2026h2";
      logrec.log_id = "lLHBirDQV8R74KwEDh8svI3DdXJ7yVHyClJhJoY7pzw=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE7INh8te0u+TkO+vIY3WYz2GQYxQ9XyLfdLpQp1ibaX3mY4lt2ddRhD/4AtjI/8KXceV+J/VysY8kJ1cKDXTAtg==";
      logrec.is_retired = false;
      // The first record with is_readonly set. Its range runs far past every half-year record, so
      // a date check alone accepts nearly any later time; the flag is what sets it apart.
      logrec.is_readonly = true;
      logrec.start_inclusive = DateTime.Parse("2025-09-18T17:20:00Z");
      logrec.end_exclusive = DateTime.Parse("2099-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Sabre2026h2";
      logrec.log_id = "H1bRq5RwSkHdP+r99GmTVTAsFDG/5hNGCJ//rnldzC8=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEzjXK7DkHgtp3J4bk8n7F3Djym6mrjKfA7YMePmobwPCVVroyM0x1fAkH6eE+ZTVj8Em+ctGqna99CMS0jVk9cw==";
      logrec.is_retired = false;
      logrec.is_readonly = true;
      logrec.start_inclusive = DateTime.Parse("2025-09-18T17:20:00Z");
      logrec.end_exclusive = DateTime.Parse("2099-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Elephant2026h2";
      logrec.log_id = "r2eIO1ewTt2Pptl+9i6o64EKx3Fg8CReVdYML+eFhzo=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEO/t4Uwkoou78zkCchh9tfAKbIUJmbOoUAb8szD8StnnHFKAVY5kq1Ljs8YD7CfzdD7xcVjmQYpbtNUhxRMRtmA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Elephant2027h1";
      logrec.log_id = "YEyar3p/d18B1Ab8kg3ImesLHH34yVIb+voXdzuXi8k=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE4fu36JygUwaaVO+ddWJ97FJZlA5SjPLmT+RHwg0pavkIrbT1b5LNQrsaEw0CoGraf7BkzKZf7PC8gYAScw2woA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Elephant2027h2";
      logrec.log_id = "okkM3NuOM6QAMhdg1tTVGiA2GR6nfZaL4mqKAPb///c=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAECTPhpJnRFroRRpP/1DdAns+PrnmUywtqIV+EeL4Jg8zKouoW7kuAkYo+kZeoHtyK7CBhflIlMk7T2Qrn4w/t8g==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Tiger2026h2";
      logrec.log_id = "yKPEf8ezrbk1awE/anoSbeM6TkOlxkb5l605dZkdz5o=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEfJFUD/FRkonvZIA9ZT1J3yvA4EpSp3innbIVpMTDR1oCe5vguapheQ7wYiWaCES1EL1B+2BEC+P5bUfwF44lnA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Tiger2027h1";
      logrec.log_id = "HJ9oLOn68EVpUPgbloqH3dsyENhM5siy44JSSsTPWZ8=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEmMQofpsDjCVYzF4jXdFWM/ioYBJIPcsQQrNAHE6v4lOsADoI+/jN1lph8x4K3NgnXDXwmyJcFwRYgVOBMhaYhA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Tiger2027h2";
      logrec.log_id = "A4AqwmL24F4D+Lxve5hRMk/Xaj31t1lRdeIi+46b1fY=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEb0AgkemhsPmYe1goCSy5ncf2lG9vtK6f+SzODKJMYEgPOT+z93cUEKM1EaTuo09rozfdqhjeihIl25y9A3JhyQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Monument2027h1";
      logrec.log_id = "lU+RNjI2rVhXzDYVRyLcQOf5ugowsOdS+/DHSylmVrg=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE35R0yxGn1SeQHYGCO82O4hAP5Ace6KRMyVY1karr/hWvO8KEm+EWYbk2xrWnlVsyeeBPsR/nOZFoXgbSs1EKQg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Monument2027h2";
      logrec.log_id = "tvzC6p+E49qX4wl/sfIW6R/w154KB0QDJbBvlPXmU8U=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEzAWvoYfHsDXwXaxHUTOAOYx+vESfGpSKTYPUwwDYIwKe1g4lsEmoMwlFJNP2wC8M3g721r663BQaU7I5tKa5jw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Monument2028h1";
      logrec.log_id = "Mk28xZLuH+bg6aYx4WURJaunVGze9l0TxxGtWhs4aqk=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE91RAoG4RS78L2dnlvN9uR7kSdPglMOYAR1Bwbh7p5Dv2yehL3OF/EiSyHCU9SaP846hR7XMNSYMIO4uYCloGgQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Monument2028h2";
      logrec.log_id = "bHsR9YaIq7BLUlT3PyIbVVjgvpNRI3MlcGGfeugsbBA=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEI7iVUCkAaGP0gSWSox44MjTOQ5mngbn7cq9zS0Q3/+lMi3LNQ5J/yA8szRlS7HdkdnvfP4QFh4XMIbeCiYapYw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Statue2027h1";
      logrec.log_id = "k0C4iKejzC796l4cBupj6U7f6w4VXgIIZFIAYZlMotE=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEFiK9nBjtUDiFSLvuKxotVbJ2aX2ldnNhEa1KGSMfF1D3IDe/rFp6cbGJIPkLzwv8SZbXKbNbcz51kL1Wmukjrg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Statue2027h2";
      logrec.log_id = "V+RgJ5TwE01vJbkN3nyKr9cuefY8ogzD9dFPs4lFv1U=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEn+NsNAQqvjgRLZOhS78P8JsdDwMXsASG3ZO1gqeH3dAu7MojoOV4gEZVnFtfO4KPc8pw632rpKsi2edP6rtjxg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Statue2028h1";
      logrec.log_id = "/Cvx3M57P/mNzO4pdqi0IuiOCa6pt5mhesjSWzqR+MA=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEffgZsTRT+6CoRLKvp2VwyZbkyvkf8HLcP6VirHDuMAvQ9jKleGpJ/XhA2ycs2DNcMyFnraw02UOVjqHVATKKBQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Sectigo Statue2028h2";
      logrec.log_id = "Zw/v+c0tZeC4UfTSi9vY+BdtNeIL3fhbQhT74s+jXiM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAENWGrBZrsi2C7vFdCeHyMu5wMDcs1DavVuy9ngm2zhXPrvO4e+uEouxgsHsan4P3OkKC5RoYolyxRaOmuC0ys5w==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Oak2026h2";
      logrec.log_id = "rKswcGzr7IQx9BPS9JFfER5CJEOx8qaMTzwrO6ceAsM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEanCds5bj7IU2lcNPnIvZfMnVkSmu69aH3AS8O/Y0D/bbCPdSqYjvuz9Z1tT29PxcqYxf+w1g5CwPFuwqsm3rFQ==";
      // The first record with is_retired set. Its wide range means the date window by itself does
      // not exclude it; only is_retired marks it.
      logrec.is_retired = true;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-02-28T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2099-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Sycamore2026h2";
      logrec.log_id = "bP5QGUOoXqkWvFLRM+TcyR7xQRx9JYQg0XOAnhgY6zo=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEwR1FtiiMbpvxR+sIeiZ5JSCIDIdTAPh7OrpdchcrCcyNVDvNUq358pqJx2qdyrOI+EjGxZ7UiPcN3bL3Q99FqA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      // This range does not line up with half-year boundaries. Its end_exclusive equals the
      // start_inclusive of the next record in the same series, so consecutive records still abut
      // with no gap or overlap.
      logrec.start_inclusive = DateTime.Parse("2026-06-18T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2026-12-17T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Sycamore2027h1";
      logrec.log_id = "jspHC6zeavOiBrCkeoS3Rv4fxr+VPiXmm07kAkjzxug=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEWrGdYyZYB7teCS4K/oKIsbV0yVBSgjlOwO22OOCoA6Y252QhFzC8Wg7oVXVKqfkWaSaM/n+3pfCBf4BAkpdx8g==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-12-17T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-06-18T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Sycamore2027h2";
      logrec.log_id = "5eNiR9ku9K2jhYO1NZHbcp/C8ArktnRRdNPd/GqiU4g=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEK+2zy2UWRMIyC2jU46+rj8UsyMjLsQIr1Y/6ClbdpWGthUb8y3Maf4zfAZTWW+AH9wAWPLRL5vmtz7Zkh2f2nA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-06-18T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-12-16T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Willow2026h2";
      logrec.log_id = "qCbL4wrGNRJGUz/gZfFPGdluGQgTxB3ZbXkAsxI8VSc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEp8wH8R6zfM+UhsQq5un+lPdNTDkzcgkWLi1DwyqU6T00mtP5/CuGjvpw4mIz89I6KV5ZvhRHt5ZTF6qe24pqiA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-06-17T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2026-12-16T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Willow2027h1";
      logrec.log_id = "ooEAGHNOF24dR+CVQPOBulRml81jqENQcW64CU7a8Q0=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEzsMKtojO0BVB4t59lVyAhxtqObVA+wId5BpJGA8pZrw5GTjzuhpvLu/heQGi0hHCeislkDe34N/2D0SwEUBE0w==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-12-16T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-06-17T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Willow2027h2";
      logrec.log_id = "ppWirZJtb5lujvxJAUJX2LvwRqfWJYm4jcLXh2x45S8=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEYbMDg0qQEEYjsTttdDlouTKhg3fRiMJYNE+Epr/2bXyeQdQOHKQNKv5sbIKxjtE/5Vqo9YjQbnaOeH4Wm4PhdQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-06-17T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-12-15T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Sycamore2028h1";
      logrec.log_id = "G3i5n/pJwlzEUFl1q/10eRTf3fp7/dOdKjW5WQStPog=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEaQnfbBFBTK5HQP/VclILJBM+XaMfpGxuel793+IkpNv2DmHR55rR1t61qHp7DOvQq5gciEnkbTsWYPW9nii66g==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-12-16T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-06-14T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Sycamore2028h2";
      logrec.log_id = "d+CXC8fTD+AkXF2y76h1TAjrOpDdwSu11U7iiv4neHA=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAExL5FIuf80L4x6aTRFesgGQ+yrIvN5yNxaK71YLp83Y4+U36M0oYKLct3nn2OffTQDqrLPCx9GJeUwHAXlwgPHw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-06-14T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-12-20T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Willow2028h1";
      logrec.log_id = "caQ99zUpUI88YXJqTPeP+cknbMBSwvd3Zql1T9QKkMM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAENShXFppi9EOLfbZl/UeDbhMd20q28ZwfzBvZ5dxg05YwU2IlVRdUkzSDXHDw2n8S3AGjbEm7DeCwLdyrIWG09w==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      // This record begins on the day the previous record of its series ends, again leaving the
      // ranges touching under the half-open rule.
      logrec.start_inclusive = DateTime.Parse("2027-12-15T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-06-15T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Let's Encrypt Willow2028h2";
      logrec.log_id = "vey1qmLph0NZ/U7NvnDZ8G8+j71Fo6xrycKFEbx0wJw=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEnNwidB8P8uuMA2j+jT21aysX+4S1UcJTVvQdM+hfG/BUlJF43iCU6kUudwSgdL2cglVvlv8d+tVlqLkcTPn4tA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-06-15T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-12-21T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia log2026a";
      logrec.log_id = "dNudWPfUfp39eHoWKpkcGM9pjafHKZGMmhiwRQ26RLw=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEp056yaYH+f907JjLSeEAJLNZLoP9wHA1M0xjynSDwDxbU0B8MR81pF8P5O5PiRfoWy7FrAAFyXY3RZcDFf9gWQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      // These two records share identical ranges that span more than a year. A lookup by time
      // alone can match several records; a lookup through map_logids by log_id picks exactly one.
      logrec.start_inclusive = DateTime.Parse("2025-12-24T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia log2026b";
      logrec.log_id = "Jbfv3qETAZPtkweXcKoyKiZiDeNayKp8dRl94LGp4GU=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEDxKMqebj7GLu31jIUOYmcHYQtwQ5s6f4THM7wzhaEgBM4NoOFopFMgoxqiLHnX0FU8eelOqbV0a/T6R++9/6hQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2025-12-24T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia HETU2027";
      logrec.log_id = "7drrgVxjITRJtHvlB3kFq9DZMUfCesUUazvFjkPptsc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE14jG8D9suqIVWPtTNOL33uXKZ4mUnnOMrIwOWeZU7GtoDRCWIXfy/9/SC8lTAbtP2NOP4wjIufAk6f64sY4DWg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      // This range starts before the earlier records of the same operator end, so for a period
      // several of them are valid at the same time.
      logrec.start_inclusive = DateTime.Parse("2026-12-25T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia Luoshu2027";
      logrec.log_id = "VzRIzG4dLA3JS2nyh9Hv5IPHolxQxTILuzrep29usEE=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEumSYzy6dUQlwTckPzKMKApMRinqxHIBlLfmrvx1SdMH1RTACi1wb1V18ss8YjlaC7Pch2OQa8OfRevub4Y9BDQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-12-24T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia Luoshu2028h1";
      logrec.log_id = "cd1QREFkibQDp3c0FPKGnt4CnXEI84DXfoJshKW/fls=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEJkPBruid0R0HTLOABc0k17KKS1ZLZQVtlE7qsuauDs+khqu9M4BygSjziUlvQLdAonmbOr3wIDJK1JkBBRhGxA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-12-24T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia Luoshu2028h2";
      logrec.log_id = "jap0vUvSSHaUVxo2MsA8HZSVk3N5615qDROINcMzR8k=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEWRv8wFzS8rpjgT7uAby2nouThLq8QIPdtvY9E3BiJq0V8lmnB9QkoFrNYMssyvznPnfOkz76UNeYjKKszivytQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-06-24T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia Taiji2028h1";
      logrec.log_id = "zVMsH8M+555WnWLXjKJmKkfeR5AsQ2zq+JS5GDG0BXw=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEGEE4GWDYuEedkPT1yrYUcEP3dxuABreEhr/OfwHDBO/V3l3fmzp139HwtwukZRWJUdxNBeUYJTEqHAsDGEvfFQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-12-24T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "TrustAsia Taiji2028h2";
      logrec.log_id = "0J1XydPITy4G3x5te1QjepibtE1vlbKeTR/dmG3ySq4=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE/fyzIWC9TdHeK/NixOIGN+ZyNMk6dHqKqjlbaGnUztxlzYH0bbH5AtnbwTO77NSMpVBCt6rY8geRiCr1tp6yyQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-06-24T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-08T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Bogus placeholder log to unbreak misbehaving CT libraries";
      logrec.log_id = "LtakTeuPDIZGZ3acTt0EH4QjZ1X6OqymNNCTXfzVmnA=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEj4lCAxWCY6SzIthkqZhwiUVzcK62i6Fc+/YS0WHaN6jjO1ITUFuu8beOiU9PdeNmdalZcC3iWovAfApvXS33Nw==";
      // Retired like the record above, with a similarly wide range, so only is_retired separates
      // it from the active ones.
      logrec.is_retired = true;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2025-06-21T07:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2099-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Tuscolo2026h2";
      logrec.log_id = "Rq+GPTs+5Z+ld96oJF02sNntIqIj9GF3QSKUUu6VUF8=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEaA6P0i7JTsd9XfzF1/76avRWA3XXI4NStsFO/aFtBp6SY7olDEMiPSFSxGzFQjKA1r9vgG/oFQwurlWMy9FQNw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Tuscolo2027h1";
      logrec.log_id = "WW5sM4aUsllyolbIoOjdkEp26Ag92oc7AQg4KBQ87lk=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEOYwwGoaNpZ/SQW0VNGICP7wGRQsSeEowTRl4DPSdPjSkO/+ouvFH78I8sQTR3FWPZDScALbclBqnqL0ptY8beA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Tuscolo2027h2";
      logrec.log_id = "1d5V7roItgyf/BjFE75qYLoARga8WVuWu0T2LMV9Ofo=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEIAz2gOD7wIptaiLTnmR4k7AQwp5kFmqmGHY/8JmMJxaSHyAipoFA/YSBCTX7ZowxIkSKpZYGlqLtdLVcLWDS5w==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Tuscolo2028h1";
      logrec.log_id = "TefD7+U3ZpoMsB44OPqv3PCMmoBWM55wK1iVm9FxiS4=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEoCrY9Jw/QWI36H+7Y8UlXfNOxk2Atg3H3nXSqLKz52sV4RV9ERRq/IjD4uSP/k5xCT+4nHCjAL8kRjGUeslejw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Tuscolo2028h2";
      logrec.log_id = "A18eYQnn44YBqbhkHlfl9aePeIcnUy/PQlPx68mqDzk=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEFvXbrz+N3iRcf4pomNlyVokxas/fGQu1DqxIbZ9M34w9W98lDao2v6qV7mRDDDcoh2kSfyAe6GxLuBMrmRPEMg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Trastevere2026h2";
      logrec.log_id = "yMaDuhp5vKPNGyZsbZ6MzSf0hFEMerHyV59nUhBYOgM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEEzFcfnR+P+xG2TA2LWjhkeMcQMTU62r6koepINb7hwcl/hitPLeUzD3vRDpNyvq+9Vrci1FEmctYDWH+iZ2hww==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Trastevere2027h1";
      logrec.log_id = "F23RQr8KrLyBjUUTu9zDCtteWTJiU5KLmtfLdg/247k=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEcGYiRUG5f1qpqGWsFjfXZZT5NqkWVUJdtRSsWyhKOXXryyIIlfsUtKhmqJSPJhkxS9U1hgPQZ5dzXDA5x/5pYA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Trastevere2027h2";
      logrec.log_id = "dZIIKK86Y1XymO0JfjR1dfm5hDwR4TkfV0QpnxyujO4=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEJPGejk3XdRtqgzqM5SJPvN9Y6CpSincXJAFPzR4+/hP6KuWhmeL1GVCnbYJ2hFS94pE8k7feYNGB6tuYkvXw2Q==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Trastevere2028h1";
      logrec.log_id = "j5ct6c9T2eqhZDHY6vWLWGZ8/QysT5c0VLGZaVHvlYc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE05RdO9dxuePFpoo+c/h8Aj9iOsl3dRzRJarigJiLWXEtm9JV9n0rs9M/fDVSSwGEh2p9PUO8RR1+6Bt77v2iLQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Geomys Trastevere2028h2";
      logrec.log_id = "y6VZ4BSDyZ+U7N2er0ezmWM1bZ/1wShe6un50SqgTMc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEB4h5MMLSgZuO0R2uMCvA/5WYIvsiYMcYLviqSqL6RNnpOnXiGlz49iWeo7n0R+v9CUj0Clv2In5EwnHwGK2/Tw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Bogus RFC6962 log to avoid breaking misbehaving CT libraries";
      logrec.log_id = "0vxlL6X5tzi4N1X6XrFfC0UlP06Po7m2T9TeVmLRhwg=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAELzNWh+BsAk0HnEEE7Zk1bAhdH1SM5udo1+CTF6LGcL6AVVIXSuOF95/Wg0qLZV491QbrNRg06mM6KwEzDXXtqg==";
      logrec.is_retired = true;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2025-06-21T07:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2099-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Halloumi2026h2a";
      logrec.log_id = "JuNkblhpISO8ND9HJDWbN5LNJFqI2BXTkzP9mRirRyM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEiGh4zMsdukTgrdk9iPIwz9OfU9TQVi4Mxufpmnlrzv3ivJcxVhrST4XQSeQoF5LlFVIU6PL4IzrYl12BUWn9rQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Halloumi2027h1";
      logrec.log_id = "ROgi/CurDpLu0On61pZkYCd20Bdg4IkFCckjobA/w38=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEw5SUl2yfd5TFSqUGv7A+I5+TpLe+zEccmtWVQakQQtOHYKqH8TbycalFx5xaqE5PU4NEwwnAJ9FWeT/6QaovZw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Halloumi2027h2";
      logrec.log_id = "CRV/Yy1Gx/dtlSZUk7wPALOVrF2zorJr+wQ9ukrGOJM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAErmKbFkPG7QfQUARhbIik8vVbIkXhK+YMB6TvLZkyhnzv7wedn+l7VChqovZHKOQXmZEd4B+3ljovIpQz2HmyHA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Gouda2026h2";
      logrec.log_id = "Goudaw/+v4G0eTnG0jEKhtbRAtTwRuIYLJ3jX14mJe8=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEjayczmhUMNftWy6VjvYXcTUEpvL8LIAKcYcxrxx5xxQGZEVvhnZeCnXVlsMWhq1h9J55eZfQWM/dqIr6GmoN9Q==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Gouda2027h1";
      logrec.log_id = "Gouda43XkdHNBUnttgNV1ga2T60w23H+eI8Px8j7xLE=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEOh11B2aRT9BiTqo+6kvQ7cSGf819Ait+jGc6AuHlGUXxWCX1YCQ9OFNnr6MUKStyw4sVin5FCvtbke1mctl3gQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Gouda2027h2";
      logrec.log_id = "GoudaVNi2GSSp7niI2BuNOzp4xC6NPuTBXhdKc5XV+s=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEPuxPH20sSqUzHGllZceceFvyoSffwBWgX4LKd8wk3A3ayZuwwh2pDuEOsimMxLXFh0IUYz73a9I7kxkUqM+N8w==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Gouda2028h1";
      logrec.log_id = "EgXQJVrBiTyuVBBwPE8Sc/yXAOErWEp/gGrcVVWAwLE=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE5mgCmJbPo4B+gxJf8U94HykKo0cBsGsqnSu/ycQ61WGS6b/XL2StiN28YF8/8I4GmLQBDUkz1sTOG4syBcKYMw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Gouda2028h2";
      logrec.log_id = "ANXCUqZpzf6O0sgXpi5M/O2SyHSR7pccmv3bUoh4hag=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAENtjPyH/uZmZuu4RQSJU0p+unP9ZZKv/Z4MLpQhdbiFGgUBIgBr6urLPCIzSFZuM4HhgnnwiI4aS7Wpi0kMEoNw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Halloumi2028h1";
      logrec.log_id = "6+a9C+qJOkTtPzg+2/4QzZnxhphufXsmsBqEMk57934=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEQVDEFJcCWS8jtF8M3uMfghI3wMo6VwH2Cpf/9P1x9/sv7aV8WSnrw7pq0EW1njmLo/6FBoCWHLpqoGKmBZKDVg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "IPng Networks Halloumi2028h2";
      logrec.log_id = "ALNWz93lJLRlXUxjZTxSUMQ04goEhRA5uv1kzlyFq2s=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEEZvv84G/hcMbLeIokkLkT0JPzRkdV5VvAXpWGYJGwwETCO447iGSZScyW0ROuNbvsotXYjs02ADpW+6OTD0hXg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Microsec Eszigno2026h2";
      logrec.log_id = "KNPGjqGDY293g5DLHjiKzpOgTpFpnQdXNunGFtEf4Gc=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEvBcE01QW9mpuRViHPCs6zNADkGj+nIM9hHSdqBlWPNIOZDr9Zb9hhUTB/9W5eqRlfynSmrnl1AKTPF836w3J6g==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Microsec Eszigno2027h1";
      logrec.log_id = "eBAmYgxXrnCeBgs/iwSfqrh6aXhhDP+YpDWqAgNwe9k=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEhuG9m7D8nlSquWGaAF0NXc0ClYZYpEipNa/NeThGlber9tzMoHLRQXncwNBBqcxbXOannRTI/+utdT7wP9S7Jw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Microsec Eszigno2027h2";
      logrec.log_id = "GrnppF/Ct4QLH+fciv7lRpXau5p8I9NfpTclu4k6md0=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE/XDM4otADNamGuQ1qjcAy+VMdPw75EQtjCEZTBnmJy5QhzHpPReQjYGrLhKuWGXlQJ2AxeVl6/0vm/aRcpsBlg==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Microsec Eszigno2028h1";
      logrec.log_id = "bdyd6YsZgQp1oXcR+tZVoOVbdYzpKkXZg27d9PznIBM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEaYdzBFWDI3Mf74StObgh3wImAflYLO9aM62xwivJX5pAAXfMEEfImBihn/IfkknTuKOIqeHfxVd/sCAfiN5CLQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "Microsec Eszigno2028h2";
      logrec.log_id = "2iKjSO8buzFuV+ARSkqcdAe1DxOmJTk9JtLe4joj4hY=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEFNithqA5EW7rjf1HswV8jLvzqWZeA4kM4UMvR8PMrOtY6izw7fO159pjewHRu36fEsbcjUf/q2ujFbnpJavWaQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "GoDaddy Aquamarine2026h2";
      logrec.log_id = "6jAGlJ1CunsD2FCB4yYsua5xil5vUDT3ePE4BU6CdFw=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEMTyKhqKtqQBhdnxqQIiyXSX4/Zm4ejW8LrvCxxXLJ8UrchT0A7ZeXnc8vZEVV5oeelR0wOKLtDPLDh6nshBHcw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2026-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "GoDaddy Aquamarine2027h1";
      logrec.log_id = "/cLoBbiE8/CzcwbEliJzk9OExUIiB/1Aj+4CBc6jVhY=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEDMQ0K5rmCd7krvHQytXOSmsQqRcDZRnbo6brb2ctD4QKL+XQr0CGU47OfQ2q08zRtKRiXZ6SDGKKHamcpL9t+Q==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "GoDaddy Aquamarine2027h2";
      logrec.log_id = "8LDBho1KJqIqj/7ghUOplCvvi7u69tYBqyHdvnFJ/68=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEQ54z+CumfMd4Ts18GjnllfUZoCjFFYQUGAeQ1KkuX7eNdxNEPyjXJrMaqRr5F6lYtT6XFkAohz/fkguaIhU51w==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "GoDaddy Aquamarine2028h1";
      logrec.log_id = "Nh2PNG9+2gYj4hlfNqqVGKiHKCEzvpzppruUJGPrTaY=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAELFHjZjQhWW0TDbKFi9smkN42jZIkWW94f0tCpbJkxYLqKeZGxWr9xHl/BMDvqSseBwOrkXUOnXkzenI7tJli+Q==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "GoDaddy Aquamarine2028h2";
      logrec.log_id = "/jwyxS3R1tXbsRUdYe6iH5EhBfIZa1UNh/as89aPnFM=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEOZA5sbbVjTlj60DpI6u9AKO/79QvNB7mIq/det2cLZnhV9N4pygpZ1rArRxzn80Y4ydFh+bKOqk7gWnrYfDuqA==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "HARICA Selene2027h1";
      logrec.log_id = "g92PTAqC4jctZFmPZBgRxF27h4JAz96XF7b9cOQAZ4c=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEp31CH7O1ZoSn90SXs7AxRbijXxYlV8UDMS0Q/zBGafU2yHlDzhGcoauEjpmjvH45TF7IamA8EVe4NjAaXWdAnw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "HARICA Selene2027h2";
      logrec.log_id = "sYdPqlxcQTingZPPo7kk2ImvyDNpOcfp+q0JVhrGpV4=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEzkHK2i2jO3Js7SToO7tc8d8qlxszbTjxt0wnnASCU+tIqKJLBJjmagsZsCGX7XrEK3mboD3p4Du7Viut6VcMGw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2027-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "HARICA Selene2028h1";
      logrec.log_id = "GZ9TRtShpGoaPdygptJx/Taqms3LslRJmOM+dVHZi8k=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEGJlHidjMrZ5jsmI9rU6INoPHv7FJ6NxlueXO8+p3e7EcTRj6uR2r2tjVKZyMdFM7zPT3QjPgi4jgM/fwtr5DKw==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-01-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logdata.Add(logrec);
      logrec.description = "HARICA Selene2028h2";
      logrec.log_id = "+ZgQ1evkfhzxtCH/beNb+MHsluJeBNv8dW9r5FxlXMo=";
      logrec.key = "MFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEhv69aIT5VqkDal/4d7ah2Wl7eTJxB5eDkPybJgLXuIwgPrxmVMocOPc7s0q1wX87wKWimGNUBf8HvarCUVuhPQ==";
      logrec.is_retired = false;
      logrec.is_readonly = false;
      logrec.start_inclusive = DateTime.Parse("2028-07-01T00:00:00Z");
      logrec.end_exclusive = DateTime.Parse("2029-01-01T00:00:00Z");
      logdata.Add(logrec);

      // Maps each log_id to its index in logdata. If two records shared a log_id, Add would throw
      // ArgumentException part-way through and leave the map only partly filled, while logdata is
      // already complete.
      for (int i = 0; i < logdata.Count; ++i)
         map_logids.Add(logdata[i].log_id, i);
   }

   /// <summary>
   /// Plain object used as a lock target for logdata; init_logdata itself does not take it.
   /// </summary>
   public static object logdata_lock = new object();
   /// <summary>
   /// These are mutable static ints, not constants, all starting at -1. Code that compares an
   /// incoming message number against one of them before it has been assigned compares against -1.
   /// </summary>
   public static int RETRIEVE_DONE = -1;
   public static int CLOSE_IMAP_LISTENER = -1;
   public static int IMAP_LISTENER_IS_CLOSED = -1;
   public static int CHECK_NEW_MAIL_NOW = -1;
   public static int THIS_IS_EXITING = -1;
   public static int MAKE_E_FOREGROUND_WINDOW = -1;
   public static int DECRYPT_IF_PSBL = -1;
   public static int I_AM_DECRYPTING = -1;
   public static int I_FINISHED_DECRYPTING = -1;
   public static int ACTIVATE_YOURSELF_NOW = -1;
   public static int MY_PROCESSID = -1;
   public static int SEND_HANDLE_FILENUM = -1;
   public static int IMAP_LISTENER_STATUS = -1;
   public static int SEND_DONE = -1;
   public static int SHOW_RECEIVED_EMAIL = -1;
   /// <summary>
   /// Paired with e_is_decrypting_lock on the next line; reads and writes made under that lock see
   /// a consistent value.
   /// </summary>
   public static bool e_is_decrypting = false;
   public static object e_is_decrypting_lock = new object();
   public static string gl_user_email;
   /// <summary>
   /// Allocated once at 32 bytes. Code that fills it writes into this array; replacing the
   /// reference would leave any holder of the old array with stale contents.
   /// </summary>
   public static byte[] my_pbk_bytes = new byte[32];

   //user's specific key and mac
   public static byte[] enc_key = new byte[32];
   /// <summary>
   /// Both keys are 32-byte arrays allocated once. enc_blob_chacha reads them on each call, passing
   /// 32 as enc_key's length to the native routine and using mac_key as the HMAC key, so new key
   /// material takes effect on the next frame.
   /// </summary>
   public static byte[] mac_key = new byte[32];

   // to monitor file transfers to/from server
   public static bool e_cancelled = false;
   /// <summary>
   /// While true, close_this_application returns without ending the process.
   /// </summary>
   public static bool e_is_updating = false;
   /// <summary>
   /// Starts at -1 rather than 0, so a transfer whose size is not yet known can be told apart from
   /// an empty one.
   /// </summary>
   public static int e_num_bytes = -1;
   public static string target_filename = null;
   /// <summary>
   /// Starts at 0. With e_num_bytes it gives the amount transferred so far against the expected
   /// total.
   /// </summary>
   public static int e_dl_bytes = 0;
   /// <summary>
   /// Starts false; together with e_cancelled and e_catched it holds the transfer's end state.
   /// </summary>
   public static bool e_done = false;
   public static bool e_catched = false;
   public static string dl_filename;

   // string'ed pincode
   public static string pin_s;

   // for my Machine specific Id string to block multiple instances
   public static string hvs_msi;

   // to block suspend and resume until previous resume has completed
   public static DateTime suspend_dt;
   /// <summary>
   /// Starts at default(DateTime) until assigned, as does suspend_dt above it.
   /// </summary>
   public static DateTime resumed_dt;
   /// <summary>
   /// Paired with power_suspend_resume_Lock below.
   /// </summary>
   public static bool power_suspend;
   /// <summary>
   /// Each of these lock objects is an ordinary mutable field. Replacing one while a thread holds
   /// or waits on the old object would let two threads enter the same section.
   /// </summary>
   public static object is_listener_running_Lock = new object();
   /// <summary>
   /// The only lock in this class that its own code takes: enc_blob_chacha holds it around the
   /// increment and read of enm_send_nonce.
   /// </summary>
   public static object enm_send_nonce_Lock = new object();
   public static object power_suspend_resume_Lock = new object();
   public static object close_appl_now_lock = new object();
   /// <summary>
   /// Starts at default(DateTime) until assigned.
   /// </summary>
   public static DateTime e_started_decrypting;

   /// <summary>
   /// left, top, right and bottom all start at 0 until assigned.
   /// </summary>
   public static int left;
   public static int top;
   public static int right;
   public static int bottom;

   /// <summary>
   /// Starts at 0; myscale on the next line likewise starts at 0.0f until assigned.
   /// </summary>
   public static int got_myscale_int;
   public static float myscale;

   /// <summary>
   /// Paired with scale_Lock on the next line, which is a plain lock target like the others above.
   /// </summary>
   public static bool user_scales;
   public static object scale_Lock = new object();
}
